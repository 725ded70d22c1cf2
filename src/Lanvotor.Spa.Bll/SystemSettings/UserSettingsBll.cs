using Lanvotor.Spa.Model.SystemSettings;

namespace Lanvotor.Spa.Bll.SystemSettings
{
    public class UserSettingsBll
    {
        /// <summary>当前用户的设置。</summary>
        public UserSettingsInfo GetUserSettingsInfo()
        {
            return DbHelperSQL.GetModel<UserSettingsInfo>("select * from UserSettings where 用户编号=@p0", Permissions.UserInfo.用户编号);
        }
    }
}
