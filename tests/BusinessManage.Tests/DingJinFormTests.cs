/*
 * Tests for taking a deposit against a package. Prepare enters member M001, selects deposit mode,
 * picks package TC01, enters 600 and adds employee 2001. The tests check that a successful
 * checkout raises the member's 订金 and writes one row in each checked table. They also check that a
 * failed checkout writes nothing and leaves the screen ready for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Business;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class DingJinFormTests
    {
        /// <summary>销售 › 订金：会员 M001，预定套餐 TC01，金额 600，员工 2001。</summary>
        private static DingJinForm Prepare()
        {
            NewMember();
            var form = Open<DingJinForm>("订金");
            EnterMember(form);
            // The 订金 radio button switches the screen into deposit mode before the package is
            // chosen.
            Dialogs.Field<RadioButton>(form, "radioButton订金").Checked = true;
            Dialogs.Field<GridLookUpEdit>(form, "gridLookUpEditPackageInfo").EditValue = "TC01";
            Dialogs.Field<TextBox>(form, "textBox存款金额").Text = "600";
            Dialogs.Invoke(form, "textBox存款金额_Leave", form, EventArgs.Empty);
            AddEmployee(form);
            return form;
        }

        [Fact]
        public void DepositOnAPackageRaisesTheMembersDeposit()
        {
            var texts = new List<string>();
            var form = Prepare();

            string 流水号 = CheckOut(form, Pay(600), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "交订金操作成功!" }, texts);
            // The member's deposit rises from 500 to 1100 by the 600 paid.
            Assert.Equal(1100m, Value("select 订金 from Member where 会员编号='M001'"));
            Assert.Equal(new long[] { 1, 1, 1, 1 }, Rows(流水号));
            var detail = DbHelperSQL.GetModel<SaleDetailInfo>("select * from SaleDetail where 流水号=@p0", 流水号);
            Assert.Equal(new object[] { "TC01", "年卡套餐", "订金", 600m }, new object[] { detail.项目编号, detail.项目名称, detail.备注, detail.合计 });
        }

        [Fact]
        public void ACheckOutThatFailsWritesNothingAndKeepsTheScreenForAnotherTry()
        {
            var texts = new List<string>();
            var form = Prepare();
            // The failed attempt leaves 订金 at 500 and returns the serial number it would have
            // used.
            string 流水号 = CheckOutWithoutPerformanceWritesNothing(form, 600, "select 订金 from Member where 会员编号='M001'", 500m);

            // Putting 600 back into the performance box lets the retry on the same screen succeed.
            Dialogs.Field<TextEdit>(form, "计业绩TextEdit").Text = "600";
            CheckOut(form, Pay(600), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "交订金操作成功!" }, texts);
            // The retry writes its rows under the same serial number as the failed attempt.
            Assert.Equal(new long[] { 1, 1, 1, 1 }, Rows(流水号));
            Assert.Equal(1100m, Value("select 订金 from Member where 会员编号='M001'"));
        }
    }
}
