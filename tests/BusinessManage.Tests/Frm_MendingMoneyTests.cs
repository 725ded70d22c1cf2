/*
 * Drives the 补尾款 screen through the shared MemberSaleScreens steps on a freshly seeded member:
 * choose a card, type an amount into 欠尾, add employee 2001 and check out. One test checks that
 * paying 500 of LC01's 800 tail moves both of its balances and writes one row in each sale table.
 * The other test checks that a save without performance writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class Frm_MendingMoneyTests
    {
        [Fact]
        public void PayingPartOfTheRestLowersTheCardsRest()
        {
            var texts = new List<string>();
            NewMember();
            var form = Open<Frm_MendingMoney>("补尾款");
            EnterMember(form);
            Dialogs.Answer(PickCard("美白疗程"));
            Dialogs.Invoke(form, "buttonChoosePackage_Click", form, EventArgs.Empty);
            // A card whose tail is 0 is refused with a message. The asserts on LC01 below show
            // that 美白疗程 stays chosen, so the payment still lands on it.
            Dialogs.Answer(PickCard("金卡储值"), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "buttonChoosePackage_Click", form, EventArgs.Empty);
            Dialogs.Field<TextBox>(form, "textBox欠尾").Text = "500";
            // Setting Text raises no Leave event, so the handler that reacts to leaving the box is
            // called directly.
            Dialogs.Invoke(form, "textBox欠尾_Leave", form, EventArgs.Empty);
            AddEmployee(form);

            string 流水号 = CheckOut(form, Pay(500), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "该套餐尾款为￥0无需补尾!", "成功补尾￥500，尚欠尾￥300" }, texts);
            // 800 - 500 leaves 300 of tail, and the card's 套餐金额 grows by the same 500, from 1200
            // to 1700.
            Assert.Equal(new[] { 300m, 1700m }, new[] { Value("select 尾款 from MemberAccount where 套餐编号='LC01'"), Value("select 套餐金额 from MemberAccount where 套餐编号='LC01'") });
            Assert.Equal(new long[] { 1, 1, 1, 1 }, Rows(流水号));
            Assert.Equal(500m, Value("select 合计 from SaleDetail where 流水号='" + 流水号 + "'"));
            Assert.Equal(500m, Value("select 卡项业绩 from SaleProfit where 员工编号='2001'"));
        }

        [Fact]
        public void APaymentThatFailsWritesNothing()
        {
            NewMember();
            var form = Open<Frm_MendingMoney>("补尾款");
            EnterMember(form);
            Dialogs.Answer(PickCard("美白疗程"));
            Dialogs.Invoke(form, "buttonChoosePackage_Click", form, EventArgs.Empty);
            Dialogs.Field<TextBox>(form, "textBox欠尾").Text = "500";
            Dialogs.Invoke(form, "textBox欠尾_Leave", form, EventArgs.Empty);
            AddEmployee(form);

            // 800 is LC01's seeded tail, which must be unchanged after the failed save.
            CheckOutWithoutPerformanceWritesNothing(form, 500, "select 尾款 from MemberAccount where 套餐编号='LC01'", 800m);
            form.Close();
        }
    }
}
