/*
 * Tests the 还欠款 screen on the member seeded by MemberSaleScreens.NewMember, whose debt is 300.
 * Prepare enters the member, types a payment of 200 and adds employee 2001. Checking out then
 * lowers the debt, a save without performance writes nothing, and a checkout with no member
 * entered is refused before anything is saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class PaymentArrearageFormTests
    {
        /// <summary>销售 › 还欠款：会员 M001（欠款 300），补款 200，员工 2001。</summary>
        private static PaymentArrearageForm Prepare()
        {
            NewMember();
            var form = Open<PaymentArrearageForm>("还欠款");
            EnterMember(form);
            Dialogs.Field<TextBox>(form, "textBox存款金额").Text = "200";
            // Calling the Leave handler stands in for leaving the box, which setting Text does not
            // do.
            Dialogs.Invoke(form, "textBox存款金额_Leave", form, EventArgs.Empty);
            AddEmployee(form);
            return form;
        }

        [Fact]
        public void DebtPaymentLowersTheMembersDebt()
        {
            var texts = new List<string>();
            var form = Prepare();

            string 流水号 = CheckOut(form, Pay(200), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "会员欠款补交成功!" }, texts);
            // 300 - 200 leaves 100 owing, and the 200 is booked as 其它业绩 for employee 2001.
            Assert.Equal(100m, Value("select 欠款 from Member where 会员编号='M001'"));
            Assert.Equal(new long[] { 1, 1, 1, 1 }, Rows(流水号));
            Assert.Equal(200m, Value("select 其它业绩 from SaleProfit where 员工编号='2001'"));
        }

        [Fact]
        public void ADebtPaymentThatFailsWritesNothing()
        {
            var form = Prepare();
            CheckOutWithoutPerformanceWritesNothing(form, 200, "select 欠款 from Member where 会员编号='M001'", 300m);
            form.Close();
        }

        [Fact]
        public void CheckOutWithoutAMemberIsRefused()
        {
            var texts = new List<string>();
            NewMember();
            var form = Open<PaymentArrearageForm>("还欠款");

            // Only a message box is expected, so the single answer closes it and records its text.
            string 流水号 = CheckOut(form, Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "请先输入会员编号或卡号!" }, texts);
            Assert.Equal(new long[] { 0, 0, 0, 0 }, Rows(流水号));
            form.Close();
        }
    }
}
