/*
 * Starts the front-desk application. It reads the branch and employee numbers from appSettings and
 * loads the shop, employee, user and user-settings records into shared static holders. It then
 * runs MainForm.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Model.SystemSettings;

namespace BusinessManage
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Loading runs before the main window exists, so every form opened from it can read
            // CommonAttribute and Permissions.
            LoadCommonAttribute(ConfigurationManager.AppSettings["分店编号"], ConfigurationManager.AppSettings["员工编号"]);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// 载入分店、操作员与用户设置。
        /// </summary>
        public static void LoadCommonAttribute(string 分店编号, string 员工编号)
        {
            // Each lookup passes its number as parameter @p0. A missing appSettings key reaches
            // the query as null, because AppSettings returns null for an unknown key.
            CommonAttribute.ShopInfo = DbHelperSQL.GetModel<ShopInfo>("select * from Shop where 分店编号=@p0", 分店编号);
            CommonAttribute.EmployeeInfo = DbHelperSQL.GetModel<EmployeeDetailsInfo>("select * from EmployeeDetails where 员工编号=@p0", 员工编号);
            Permissions.EmployeeDetailsInfo = CommonAttribute.EmployeeInfo;
            Permissions.UserInfo = DbHelperSQL.GetModel<UserInfo>("select * from Users where 员工编号=@p0", 员工编号);
            CommonAttribute.UserSettingsInfo = new UserSettingsBll().GetUserSettingsInfo();
        }
    }
}
