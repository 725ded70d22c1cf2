/*
 * Builds the maximized front-desk main window. It has a menu bar with cashier, sales and
 * member-card menus, and each menu item opens a form without blocking the main window. Items are
 * added through AddMenu with a factory, so no form exists until its item is clicked, and every
 * click creates a new instance. The card menu opens the same CardLoseForm for nine operations,
 * told apart only by Num. The walk-in and trial items share one cash-register form, told apart by
 * its string argument.
 */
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
            AddMenu(收银ToolStripMenuItem, "前台收银", () => new FrontOfficeCashierForm());
            // The same cash-register form serves walk-in and trial customers; only the string
            // passed to its constructor differs.
            AddMenu(收银ToolStripMenuItem, "散客消费", () => new BusinessManage.Billing.CashRegisterDocumentForm("散客"));
            AddMenu(收银ToolStripMenuItem, "顾客体验", () => new BusinessManage.Billing.CashRegisterDocumentForm("体验"));
            AddMenu(收银ToolStripMenuItem, "在店顾客", () => new MemberOnServicesForm());
            AddMenu(收银ToolStripMenuItem, "即时订单", () => new OrderInfoForm());
            AddMenu(收银ToolStripMenuItem, "消费明细", () => new 消费明细查询Form());
            AddMenu(收银ToolStripMenuItem, "单据审核", () => new BusinessOrderAuditForm());
            AddMenu(销售ToolStripMenuItem, "购买套餐", () => new BuyPackageForm());
            AddMenu(销售ToolStripMenuItem, "储值卡充值", () => new DepositForm());
            AddMenu(销售ToolStripMenuItem, "订金", () => new DingJinForm());
            AddMenu(销售ToolStripMenuItem, "还欠款", () => new PaymentArrearageForm());
            AddMenu(销售ToolStripMenuItem, "补尾款", () => new Frm_MendingMoney());
            AddMenu(销售ToolStripMenuItem, "退货", () => new BusinessManage.TakeGoods.ReturnedGoodsForm());
            // The nine CardLoseForm items differ only in Num, 0 through 8 in menu order from 挂失 to
            // 会员编号更改. What each value does is decided inside CardLoseForm.
            AddMenu(会员卡ToolStripMenuItem, "挂失", () => new BusinessManage.MemberCard.CardLoseForm { Num = 0 });
            AddMenu(会员卡ToolStripMenuItem, "启用", () => new BusinessManage.MemberCard.CardLoseForm { Num = 1 });
            AddMenu(会员卡ToolStripMenuItem, "冻结", () => new BusinessManage.MemberCard.CardLoseForm { Num = 2 });
            AddMenu(会员卡ToolStripMenuItem, "更改卡号", () => new BusinessManage.MemberCard.CardLoseForm { Num = 3 });
            AddMenu(会员卡ToolStripMenuItem, "注销", () => new BusinessManage.MemberCard.CardLoseForm { Num = 4 });
            AddMenu(会员卡ToolStripMenuItem, "找回密码", () => new BusinessManage.MemberCard.CardLoseForm { Num = 5 });
            AddMenu(会员卡ToolStripMenuItem, "更改密码", () => new BusinessManage.MemberCard.CardLoseForm { Num = 6 });
            AddMenu(会员卡ToolStripMenuItem, "补办会员卡", () => new BusinessManage.MemberCard.CardLoseForm { Num = 7 });
            AddMenu(会员卡ToolStripMenuItem, "会员编号更改", () => new BusinessManage.MemberCard.CardLoseForm { Num = 8 });
            AddMenu(会员卡ToolStripMenuItem, "会员卡变更", () => new BusinessManage.MemberCard.MemberCardChangeForm());
            AddMenu(会员卡ToolStripMenuItem, "卡项变更", () => new BusinessManage.MemberCard.CardChangeManageForm());
            AddMenu(会员卡ToolStripMenuItem, "退卡", () => new BusinessManage.TuiKa.BackCardForm());
            AddMenu(会员卡ToolStripMenuItem, "转卡", () => new BusinessManage.ZhuanKa.MemberZhuanKa());
            AddMenu(会员卡ToolStripMenuItem, "套餐升级", () => new BusinessManage.ZhuanKa.UpdatePackageForm());
            Controls.Add(menuStrip);
            // Setting MainMenuStrip makes this strip the form's main menu, which WinForms uses for
            // Alt-key access and MDI menu merging.
            MainMenuStrip = menuStrip;
            Text = "前台业务管理";
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Adds a child item whose click runs create and shows the result without blocking. The
        /// factory runs on every click, so repeated clicks open separate windows, and no form is
        /// kept for reuse.
        /// </summary>
        private static void AddMenu(ToolStripMenuItem parent, string text, Func<Form> create)
        {
            parent.DropDownItems.Add(text, null, (sender, e) => create().Show());
        }
    }
}
