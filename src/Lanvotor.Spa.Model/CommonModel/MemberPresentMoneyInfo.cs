/*
 * Gift money granted to a member, with a start and end date, a product-purchase flag and the
 * allowed categories.
 */
using System;
using System.Collections.Generic;

namespace Lanvotor.Spa.Model.CommonModel
{
    /// <summary>会员增值服务赠送的金额；MemberPresentMoneyAreaInfoList 是它可用的项目类别。</summary>
    public class MemberPresentMoneyInfo
    {
        public Guid 赠金ID { get; set; }
        public Guid 会员ID { get; set; }
        public decimal 赠送金额 { get; set; }
        public decimal 已用金额 { get; set; }
        public bool 可购产品 { get; set; }
        public DateTime 开始日期 { get; set; }
        public DateTime 结束日期 { get; set; }

        public decimal 剩余金额
        {
            // Computed on each read. 赠送金额 100 and 已用金额 30 give 70. There is no lower bound, so
            // using more than was granted yields a negative value.
            get { return 赠送金额 - 已用金额; }
        }

        public List<MemberPresentMoneyAreaInfo> MemberPresentMoneyAreaInfoList { get; set; }
    }
}
