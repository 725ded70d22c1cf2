/*
 * Log entry for a member card action: the member and card numbers, kind of handling as text, time,
 * operator and note.
 */
using System;

namespace Lanvotor.Spa.Model.Member
{
    public class CardRecordInfo
    {
        public Guid LinkCode { get; set; }
        public string 会员编号 { get; set; }
        public string 会员卡号 { get; set; }
        public string 会员卡表面号 { get; set; }
        public string 处理类型 { get; set; }
        public DateTime 处理日期 { get; set; }
        public string 操作员 { get; set; }
        public string 备注 { get; set; }
    }
}
