using System;
using System.Windows.Forms;

namespace BusinessManage
{
    /// <summary>
    /// 主窗口：每个业务界面一个菜单项。
    /// </summary>
    public class MainForm : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem 收银ToolStripMenuItem;
        private ToolStripMenuItem 销售ToolStripMenuItem;
        private ToolStripMenuItem 会员卡ToolStripMenuItem;

        public MainForm()
        {
            menuStrip = new MenuStrip();
            收银ToolStripMenuItem = new ToolStripMenuItem("收银");
            销售ToolStripMenuItem = new ToolStripMenuItem("销售");
            会员卡ToolStripMenuItem = new ToolStripMenuItem("会员卡");
            menuStrip.Items.AddRange(new ToolStripItem[] { 收银ToolStripMenuItem, 销售ToolStripMenuItem, 会员卡ToolStripMenuItem });
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Text = "前台业务管理";
            WindowState = FormWindowState.Maximized;
        }

        private static void AddMenu(ToolStripMenuItem parent, string text, Func<Form> create)
        {
            parent.DropDownItems.Add(text, null, (sender, e) => create().Show());
        }
    }
}
