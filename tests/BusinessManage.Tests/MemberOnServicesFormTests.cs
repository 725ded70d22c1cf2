/*
 * Exercises the 在店顾客 list of open tickets. SaveOpenTicket builds a walk-in ticket with
 * CashRegisterDocumentFormTests.Ticket, saves it without checking out, and opens the list. The
 * tests then either check the ticket out or cancel it, and count its rows in the four sale tables
 * with Rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Business;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class MemberOnServicesFormTests
    {
        /// <summary>散客消费里开好的单据按"保存"挂单，再打开 收银 › 在店顾客；返回流水号。</summary>
        private static string SaveOpenTicket(out MemberOnServicesForm form)
        {
            var texts = new List<string>();
            var ticket = CashRegisterDocumentFormTests.Ticket();
            // Read before saving, so the ticket can be looked up by number afterwards.
            string 流水号 = Dialogs.Field<TextBox>(ticket, "textBox流水号").Text;
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(ticket, "button保存_Click", ticket, EventArgs.Empty);
            Assert.Equal(new[] { "数据已成功保存" }, texts);
            form = Screens.Open<MemberOnServicesForm>(0, "在店顾客");
            return 流水号;
        }

        [Fact]
        public void OpenTicketIsListedAndContinuingItChecksItOut()
        {
            var texts = new List<string>();
            string 流水号 = SaveOpenTicket(out MemberOnServicesForm form);
            var view = Dialogs.Field<GridView>(form, "MemberRecordgridView");
            Assert.Equal(1, view.RowCount);
            // Saved but unpaid: one SaleMain, two SaleDetail, one SaleProfit and no
            // SalePayforDetail row yet. The profit row's 状态 is still false.
            Assert.Equal(new long[] { 1, 2, 1, 0 }, Rows(流水号));
            Assert.False(DbHelperSQL.GetModel<SaleProfitInfo>("select * from SaleProfit").状态);
            Dialogs.Field<TextBox>(form, "textBoxName").Text = "芳";
            Dialogs.Invoke(form, "btnRefresh_Click", form, EventArgs.Empty);
            Assert.Equal(1, view.RowCount);

            // btnCheck opens the ticket's form. BeginInvoke posts its 结账 click to the message loop
            // instead of running it inside the answer, and Pay(300) then answers the payment
            // window.
            Dialogs.Answer(f => f.BeginInvoke(new Action(() => Dialogs.Invoke(f, "button结账_Click", f, EventArgs.Empty))), Pay(300), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnCheck_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "本次业务操作成功!" }, texts);
            Assert.Equal(0, view.RowCount);
            Assert.Equal(new long[] { 1, 2, 1, 1 }, Rows(流水号));
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            // Paying 300 leaves 欠款 20, so the ticket totals 320; checkout also adds the payment
            // row and sets the profit's 状态.
            Assert.Equal(new object[] { true, 300m, 20m }, new object[] { sale.是否结账, sale.实收款, sale.欠款 });
            Assert.NotNull(sale.结账日期);
            Assert.True(DbHelperSQL.GetModel<SaleProfitInfo>("select * from SaleProfit").状态);
            form.Close();
        }

        [Fact]
        public void CancellingAnOpenTicketRemovesItWithItsLines()
        {
            var texts = new List<string>();
            string 流水号 = SaveOpenTicket(out MemberOnServicesForm form);

            Dialogs.Answer(Dialogs.Close(DialogResult.Yes, texts), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnCancel_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "系统将会删除该笔单据，确定要删除单据吗？", "删除成功！" }, texts);
            // Cancelling deletes the ticket's rows in all four tables and drops it from the list.
            Assert.Equal(new long[] { 0, 0, 0, 0 }, Rows(流水号));
            Assert.Equal(0, Dialogs.Field<GridView>(form, "MemberRecordgridView").RowCount);
            form.Close();
        }
    }
}
