/*
 * Tests for the card-return screen. Each test rebuilds one member with a single 1000 stored-value
 * card, opens the screen for that member and picks the card. It then drives checkout through
 * MemberSaleScreens.CheckOut with a queue of dialog answers that Pay and the Dialogs helpers
 * build. Finally it reads back the sale, payment, performance, card and member rows. A test that
 * ends with the screen still open closes it itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.TuiKa;
using DevExpress.XtraEditors;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class BackCardFormTests
    {
        /// <summary>
        /// Both IDs are fixed once for the class and passed into every NewMember insert, so tests
        /// can fetch the member and card row by these keys after checkout.
        /// </summary>
        private static readonly Guid 会员ID = Guid.NewGuid();
        private static readonly Guid 会员账户ID = Guid.NewGuid();

        /// <summary>会员 M001（订金 100），一张余额 1000 的储值卡，及其购卡单据 S1 的一条业绩。</summary>
        private static void NewMember()
        {
            // Clears every table first, so the fixed IDs and serial number S1 never collide with
            // rows left by an earlier test.
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分) values (@p0, 'M001', '张三', '女', 100, 0, 0);
                insert into MemberAccount (会员账户ID, 会员ID, 流水号, 套餐编号, 套餐名称, 类别名称, 套餐类型, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期, 使用期限)
                values (@p1, @p0, 'S1', 'JK', '金卡', '储值卡', 2, 1000, 0, 0, 0, now(), -1);
                insert into SaleProfit (YJGUID, MXGUID, 流水号, 员工编号, 姓名, 业绩比例, 消耗业绩比例, 独立卡项业绩, 服务提成)
                values (gen_random_uuid(), gen_random_uuid(), 'S1', '1001', '管理员', 1, 1, 1000, 50)", 会员ID, 会员账户ID);
        }

        /// <summary>会员卡 › 退卡：录入会员 M001，选择金卡。</summary>
        private static BackCardForm OpenAndChooseCard()
        {
            var form = Screens.OpenForMember<BackCardForm>("退卡");
            // The answer is queued before the click because choosing a package opens a modal
            // dialog that blocks until something presses its OK button.
            Dialogs.Answer(Dialogs.Press("buttonOK_Click"));
            Dialogs.Invoke(form, "buttonChoosePackage_Click", form, EventArgs.Empty);
            return form;
        }

        /// <summary>退卡结账：填入各付款方式，点确定（经理授权在其中打开）。</summary>
        private static Action<Form> Pay(string 现金, string 订金)
        {
            // Returns an answer for the payment dialog rather than filling it at once, so CheckOut
            // can apply it when that dialog appears.
            return pay =>
            {
                Dialogs.Field<TextEdit>(pay, "txtRMB").Text = 现金;
                Dialogs.Field<TextEdit>(pay, "textEditDingJin").Text = 订金;
                // The OK click is posted with BeginInvoke so it runs from the message loop after
                // this answer returns; the manager-authorisation dialog it opens can then take the
                // next queued answer.
                pay.BeginInvoke(new Action(() => Dialogs.Invoke(pay, "buttonOK_Click", pay, EventArgs.Empty)));
            };
        }

        [Fact]
        public void CancelsTheCardAndRecordsTheCashRefund()
        {
            NewMember();
            var texts = new List<string>();
            var form = OpenAndChooseCard();
            var fee = Dialogs.Field<TextEdit>(form, "textEdit其它费用");
            fee.Text = "50";
            // Leave is fired twice on purpose: with balance 1000 and fee 50 the refund must read
            // 950.00 both times, so a repeated Leave must not take the fee off again.
            Dialogs.Invoke(form, "textEdit其它费用_Leave", fee, EventArgs.Empty);
            Dialogs.Invoke(form, "textEdit其它费用_Leave", fee, EventArgs.Empty);
            Assert.Equal("950.00", Dialogs.Field<TextEdit>(form, "textBox实际退款金额").Text);

            // The answers are taken in order: pay -950 in cash, authorise as another manager, then
            // close the result message while keeping its text.
            string 流水号 = MemberSaleScreens.CheckOut(form, Pay("-950", ""), Screens.OtherManager(), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "注销套餐成功!" }, texts);
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            Assert.Equal("注销卡", sale.消费类型);
            // From balance 1000 and fee 50: 应收款 holds the 950 refund, 手续费 is stored as -50, and
            // 实收款 as 50.
            Assert.Equal(950m, sale.应收款);
            Assert.Equal(-50m, sale.手续费);
            Assert.Equal(50m, sale.实收款);
            Assert.Equal("1002", sale.经理授权);
            Assert.Equal(-950m, new BSalePayforDetail().GetModel(流水号).现金);
            // The new sale carries one profit row of -1000, the card performance booked by S1.
            Assert.Equal(-1000m, new BSaleProfit().GetModelList(" AND 流水号='" + 流水号 + "'").Single().独立卡项业绩);
            Assert.Equal(0m, new BMemberAccount().GetModel(会员账户ID).套餐金额);
            Assert.Empty(new BMemberAccount().GetModelList(" AND 会员ID='" + 会员ID + "' AND 套餐金额>0 AND 套餐状态=1"));
            // The deposit stays at the member's starting 100 because nothing went to 订金.
            Assert.Equal(100m, Convert.ToDecimal(DbHelperSQL.GetSingle("select 订金 from Member where 会员编号='M001'")));
        }

        [Fact]
        public void RefundPartlyToTheDepositRaisesIt()
        {
            NewMember();
            var texts = new List<string>();
            var form = OpenAndChooseCard();

            // The 1000 balance is split into 600 cash and 400 deposit, so the member's 订金 goes
            // from 100 to 500.
            string 流水号 = MemberSaleScreens.CheckOut(form, Pay("-600", "-400"), Screens.Manager, Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "注销套餐成功!" }, texts);
            Assert.Equal(-400m, new BSalePayforDetail().GetModel(流水号).订金);
            Assert.Equal(500m, Convert.ToDecimal(DbHelperSQL.GetSingle("select 订金 from Member where 会员编号='M001'")));
        }

        [Fact]
        public void ACheckOutThatFailsWritesNothingAndLeavesTheCard()
        {
            NewMember();
            var texts = new List<string>();
            var form = OpenAndChooseCard();
            // Clearing the performance box is what makes this checkout fail.
            Dialogs.Field<TextEdit>(form, "计业绩TextEdit").Text = "";

            string 流水号 = MemberSaleScreens.CheckOut(form, Pay("-1000", ""), Screens.Manager, Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "注销套餐失败!" }, texts);
            // Four zero counts for the serial number mean the failed checkout left no row behind.
            Assert.Equal(new long[] { 0, 0, 0, 0 }, MemberSaleScreens.Rows(流水号));
            Assert.Equal(1000m, new BMemberAccount().GetModel(会员账户ID).套餐金额);
            // A failed checkout leaves the screen open, so the test closes it.
            form.Close();
        }

        [Fact]
        public void RefusesASplitThatDoesNotAddUp()
        {
            NewMember();
            var texts = new List<string>();
            var form = OpenAndChooseCard();

            // -500 does not cover the 1000 balance. The second answer closes the error message and
            // the third cancels the payment dialog.
            MemberSaleScreens.CheckOut(form, Pay("-500", ""), Dialogs.Close(DialogResult.OK, texts), Dialogs.Close(DialogResult.Cancel));

            Assert.Equal(new[] { "付款金额不正确，请重新输入" }, texts);
            // Not even a SaleMain row may exist after the refusal.
            Assert.Null(DbHelperSQL.GetSingle("select 1 from SaleMain"));
            Assert.Equal(1000m, new BMemberAccount().GetModel(会员账户ID).套餐金额);
            form.Close();
        }
    }
}
