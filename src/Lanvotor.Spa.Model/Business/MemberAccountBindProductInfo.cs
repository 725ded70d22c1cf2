/*
 * Row model for a product bound to a member account under a 流水号: quantity, prices, use counts,
 * shelf life and dates.
 */
using System;

namespace Lanvotor.Spa.Model.Business
{
    public class MemberAccountBindProductInfo
    {
        public Guid ID { get; set; }
        public Guid 会员ID { get; set; }
        public string 流水号 { get; set; }
        public string 产品编号 { get; set; }
        public string 产品名称 { get; set; }
        public string 类别名称 { get; set; }
        public string 单位 { get; set; }
        public string 规格 { get; set; }
        /// <summary>
        /// 单价, 绑定价 and 合计 are double here, while the matching fields on other models are decimal.
        /// Values moved between them need an explicit conversion.
        /// </summary>
        public double 单价 { get; set; }
        public double 绑定价 { get; set; }
        public int 数量 { get; set; }
        public double 合计 { get; set; }
        public int 限制次数 { get; set; }
        public int 已用次数 { get; set; }
        public int 剩余次数 { get; set; }
        public int 保质期 { get; set; }
        public DateTime 生产日期 { get; set; }
        public DateTime 购买日期 { get; set; }
        public DateTime? 有效期 { get; set; }
        public string 购买会所 { get; set; }
        public bool 是否带走 { get; set; }
        public bool 是否赠送 { get; set; }
        public string 备注 { get; set; }
    }
}
