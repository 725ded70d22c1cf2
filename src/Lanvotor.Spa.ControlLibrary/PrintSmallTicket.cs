/*
 * Builds a receipt as plain text. The header comes from SmallTicketInfo, with room and therapist
 * lines only for 工单. The caller-filled MasterData follows, then the operator and a closing line.
 * CommonAttribute.ShopInfo and EmployeeInfo are read directly, so both must be set before
 * GetPrintContent is called.
 */
using System.Text;

namespace Lanvotor.Spa.ControlLibrary
{
    /// <summary>
    /// 小票：由抬头 SmallTicketInfo 与正文 MasterData 组成要打印的文字。
    /// </summary>
    public class PrintSmallTicket
    {
        public enum SmallTicketType
        {
            收银单 = 1,
            工单 = 2,
            补尾单 = 3
        }

        public SmallTicketInfo SmallTicketInfo { get; set; } = new SmallTicketInfo();
        public StringBuilder MasterData { get; set; } = new StringBuilder();

        public string GetPrintContent(int ticketType)
        {
            // An int outside 1 to 3 casts without error, and the title line then shows the bare
            // number.
            return GetPrintContent((SmallTicketType)ticketType);
        }

        public string GetPrintContent(SmallTicketType ticketType)
        {
            StringBuilder content = new StringBuilder();
            content.AppendLine(CommonAttribute.ShopInfo.分店名称);
            content.AppendLine(ticketType.ToString());
            content.AppendLine("单号: " + SmallTicketInfo.单号);
            content.AppendLine("日期: " + SmallTicketInfo.日期.ToString("yyyy-MM-dd HH:mm"));
            content.AppendLine("会员: " + SmallTicketInfo.会员编号 + "  " + SmallTicketInfo.顾客姓名);
            if (ticketType == SmallTicketType.工单)
            {
                content.AppendLine("房间: " + SmallTicketInfo.房间号);
                content.AppendLine("美疗师: " + SmallTicketInfo.美疗师);
            }
            // Append adds no line break, so MasterData must end with its own line break for the
            // operator line to start on a new line.
            content.Append(MasterData);
            content.AppendLine("操作员: " + CommonAttribute.EmployeeInfo.姓名);
            content.AppendLine("谢谢惠顾，欢迎再次光临！");
            return content.ToString();
        }
    }
}
