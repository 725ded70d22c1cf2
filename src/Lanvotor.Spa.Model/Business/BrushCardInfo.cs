/*
 * Holds in memory one member-card line of a return: the account and binding it refers to, the card
 * name, the balance, and the money and count consumed.
 */
using System;

namespace Lanvotor.Spa.Model.Business
{
    /// <summary>退货时退回会员卡的一行（内存中，不存表）。</summary>
    public class BrushCardInfo
    {
        public Guid GUID { get; set; }
        public Guid MemberAccountGuid { get; set; }
        public Guid MemberAccountBindGuid { get; set; }
        public string BrushCardName { get; set; }
        public decimal BlanceMoney { get; set; }
        public decimal ConsumeMoney { get; set; }
        public int ConsumeTime { get; set; }
    }
}
