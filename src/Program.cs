using System;
using System.Configuration;
using System.Windows.Forms;

namespace BusinessManage
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadCommonAttribute(ConfigurationManager.AppSettings["分店编号"], ConfigurationManager.AppSettings["员工编号"]);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// 载入分店、操作员与用户设置。
        /// </summary>
        public static void LoadCommonAttribute(string 分店编号, string 员工编号)
        {
        }
    }
}
