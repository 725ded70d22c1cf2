/*
 * Per-user switches: member password check and automatic printing of small tickets and work
 * tickets.
 */
namespace Lanvotor.Spa.Model.SystemSettings
{
    public class UserSettingsInfo
    {
        public bool MemberPasswordAuthentication { get; set; }
        public bool IsAotoPrintSmallTicket { get; set; }
        public bool IsAotoPrintWorkTicket { get; set; }
    }
}
