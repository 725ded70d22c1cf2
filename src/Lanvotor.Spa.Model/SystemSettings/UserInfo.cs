/*
 * User account with a user number and user name; Program loads the current operator's account into
 * it.
 */
namespace Lanvotor.Spa.Model.SystemSettings
{
    public class UserInfo
    {
        public string 用户编号 { get; set; }
        public string 用户名称 { get; set; }
    }
}
