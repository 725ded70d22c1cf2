/*
 * Tests for stored-value card top-up. The shared MemberSaleScreens helpers create the member, open
 * the screen and enter the member. Prepare picks the 金卡储值 card, enters a deposit of 1000 and adds
 * employee 2001. Each test then checks out and compares the card balance, the sale, payment and
 * performance rows, and the member's deposit and debt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Business;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class DepositFormTests
    {
        /// <summary>销售 › 储值卡充值：会员 M001，选"金卡储值"，存款 1000，员工 2001。</summary>
        private static DepositForm Prepare()
        {
            NewMember();
            var form = Open<DepositForm>("储值卡充值");
            EnterMember(form);
            // The pick answer is queued before the click because choosing the package opens a
            // modal dialog.
            Dialogs.Answer(PickCard("金卡储值"));
            Dialogs.Invoke(form, "buttonChoosePackage_Click", form, EventArgs.Empty);
            Dialogs.Field<TextBox>(form, "textBox存款金额").Text = "1000";
            // Leave turns the 1000 entered into the amount to pay, which the first test expects as
            // 900.
            Dialogs.Invoke(form, "textBox存款金额_Leave", form, EventArgs.Empty);
            AddEmployee(form);
            return form;
        }

        [Fact]
        public void TopUpRaisesTheCardAndWritesTheSale()
        {
            var texts = new List<string>();
            var form = Prepare();
            Assert.Equal("900", Dialogs.Field<TextBox>(form, "textBox实际付款金额").Text);

            string 流水号 = CheckOut(form, Pay(900), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "存款操作成功!" }, texts);
            // The CZ01 balance goes from 1000 to 2000, rising by the full 1000 entered although
            // only 900 is paid.
            Assert.Equal(2000m, Value("select 套餐金额 from MemberAccount where 套餐编号='CZ01'"));
            Assert.Equal(new long[] { 1, 1, 1, 1 }, Rows(流水号));
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            Assert.Equal(new object[] { "存款", 900m, 0m, true }, new object[] { sale.消费类型, sale.实收款, sale.欠款, sale.是否结账 });
            Assert.Equal(900m, Value("select 卡项业绩 from SaleProfit where 员工编号='2001'"));
        }

        [Fact]
        public void ATopUpThatFailsWritesNothing()
        {
            var form = Prepare();
            CheckOutWithoutPerformanceWritesNothing(form, 900, "select 套餐金额 from MemberAccount where 套餐编号='CZ01'", 1000m);
            form.Close();
        }

        [Fact]
        public void PaymentLeavesTheUnpaidRestAsDebtAndTakesTheDepositPaymentOffTheMember()
        {
            var form = Prepare();

            string 流水号 = CheckOut(form, Pay(500, 100), Dialogs.Close(DialogResult.OK));

            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            // Paying 500 cash and 100 deposit against 900 gives 实收款 600 and leaves 300 as debt on
            // the sale.
            Assert.Equal(new[] { 600m, 300m }, new[] { sale.实收款, sale.欠款 });
            var pay = DbHelperSQL.GetModel<SalePayforDetailInfo>("select * from SalePayforDetail where 流水号=@p0", 流水号);
            Assert.Equal(new[] { 500m, 100m, 300m }, new[] { pay.现金, pay.订金, pay.欠款 });
            // The member's deposit falls by the 100 used, from 500 to 400, and the member's 欠款 is
            // expected at 600.
            Assert.Equal(new[] { 400m, 600m }, new[] { Value("select 订金 from Member where 会员编号='M001'"), Value("select 欠款 from Member where 会员编号='M001'") });
        }

        [Fact]
        public void AnotherMemberEnteredKeepsNeitherTheCardNorTheEmployeesOfTheLast()
        {
            var texts = new List<string>();
            var form = Prepare();
            DbHelperSQL.ExecuteSql("insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分) values (gen_random_uuid(), 'M002', '赵敏', '女', 0, 0, 0)");
            // Entering M002 must drop the card chosen for M001, so checkout stops with the
            // choose-card message.
            EnterMember(form, "M002");
            Dialogs.Field<TextBox>(form, "textBox存款金额").Text = "1000";
            Dialogs.Invoke(form, "textBox存款金额_Leave", form, EventArgs.Empty);

            string 流水号 = CheckOut(form, Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "请选择要存款的卡项!" }, texts);
            Assert.Equal(1000m, Value("select 套餐金额 from MemberAccount where 套餐编号='CZ01'"));
            Assert.Equal(new long[] { 0, 0, 0, 0 }, Rows(流水号));
            // The employee list from the previous member is also emptied.
            Assert.Empty(Dialogs.Field<List<SaleProfitInfo>>(form, "m_SaleProfitInfoList"));
            form.Close();
        }
    }
}
