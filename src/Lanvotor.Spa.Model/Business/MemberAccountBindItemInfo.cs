/*
 * Row model for an item bound to a member account: prices, gift and commission flags, optional
 * expiry, and use counts.
 */
using System;

namespace Lanvotor.Spa.Model.Business
{
    public class MemberAccountBindItemInfo
    {
        public Guid 会员账户绑定项目ID { get; set; }
        public Guid 会员账户ID { get; set; }
        public Guid 项目ID { get; set; }
        public string 类型 { get; set; }
        public string 项目编号 { get; set; }
        public string 项目名称 { get; set; }
        public string 项目类别 { get; set; }
        public string 单位 { get; set; }
        public string 规格 { get; set; }
        public decimal 单价 { get; set; }
        public decimal 绑定价 { get; set; }
        public int 限制次数 { get; set; }
        public int 已用次数 { get; set; }
        /// <summary>
        /// Stored on its own; nothing here keeps it equal to 限制次数 minus 已用次数.
        /// </summary>
        public int 剩余次数 { get; set; }
        public int 护理周期 { get; set; }
        public bool 是否赠送 { get; set; }
        public bool 允许提成 { get; set; }
        public DateTime? 有效期 { get; set; }
        public string 备注 { get; set; }
        public bool IsNewAdd { get; set; }
    }
}
