/*
 * Header fields that GetPrintContent prints. 房间号 and 美疗师 appear only on 工单 tickets.
 */
using System;

namespace Lanvotor.Spa.ControlLibrary
{
    /// <summary>小票抬头。</summary>
    public class SmallTicketInfo
    {
        public string 单号 { get; set; }
        public DateTime 日期 { get; set; }
        public string 会员编号 { get; set; }
        public string 顾客姓名 { get; set; }
        public string 房间号 { get; set; }
        public string 美疗师 { get; set; }
    }
}
