/*
 * Tests the 套餐升级 screen, which replaces the member's 金卡 with the on-sale 至尊卡. NewMember seeds the
 * old card with a chosen balance, and the new package with one bound item and one category
 * discount. OpenAndChoose enters the member, picks the old card and then the new package. CheckOut
 * answers the payment window and records the save message. The asserts check the old card's
 * balance and state; the new account's amount, term, bound item and discount; and the sale,
 * payment and detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.ZhuanKa;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class UpdatePackageFormTests
    {
        /// <summary>
        /// These ids are fixed for the class, so each reset reseeds the same ids and the tests can
        /// read the old card and the member's new accounts back by them.
        /// </summary>
        private static readonly Guid 会员ID = Guid.NewGuid();
        private static readonly Guid 旧卡ID = Guid.NewGuid();

        /// <summary>会员 M001 的会籍卡 金卡（价格 1000，余额 卡内金额）；可售的会籍卡 ZZ 至尊卡（价格 3000，卡内 3300，365 天，一个绑定项目、一个类别折扣）。</summary>
        private static void NewMember(decimal 卡内金额)
        {
            TestDb.Reset();
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分) values (@p0, 'M001', '张三', '女', 0, 0, 0);
                insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 套餐类型, 价格, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期, 使用期限, 使用期限类型)
                values (@p1, @p0, 'JK', '金卡', 2, 1000, @p2, 0, 0, 0, now(), -1, 1);
                insert into Package (套餐ID, 套餐编号, 套餐名称, 类别名称, 套餐类型, 价格, 套餐金额, 使用次数, 有效期限, 有效期类型, 销售开始时间, 销售结束时间)
                values ('33333333-0000-0000-0000-000000000002', 'ZZ', '至尊卡', '储值卡', 2, 3000, 3300, 0, 365, 1, now() - interval '1 day', now() + interval '1 day');
                insert into PackageBindItem (套餐ID, 项目ID, 类型, 项目编号, 项目名称, 可用次数, 是否赠送)
                values ('33333333-0000-0000-0000-000000000002', gen_random_uuid(), '项目', 'X03', '全身SPA', 3, false);
                insert into PackageDiscount (ID, PID, 套餐ID, 类型名称, Discount)
                values (gen_random_uuid(), null, '33333333-0000-0000-0000-000000000002', '保健项目', 80)", 会员ID, 旧卡ID, 卡内金额);
        }

        /// <summary>会员卡 › 套餐升级：录入会员 M001，选旧卡 金卡，再选两次新卡 至尊卡。</summary>
        private static UpdatePackageForm OpenAndChoose()
        {
            // OpenForMember answers the member entry window with M001 before the screen appears.
            var form = Screens.OpenForMember<UpdatePackageForm>("套餐升级");
            Dialogs.Answer(f =>
            {
                // Row 0 is the old card, since it is the only account this member has at this
                // point.
                Dialogs.Field<GridView>(f, "gridView1").FocusedRowHandle = 0;
                Dialogs.Invoke(f, "buttonOK_Click", f, EventArgs.Empty);
            });
            Dialogs.Invoke(form, "simpleButtonSelectOldPackage_Click", form, EventArgs.Empty);
            // The new package is chosen twice. The tests still expect a single new account, so a
            // repeated choice must not add a second one.
            for (int i = 0; i < 2; i++)
            {
                Dialogs.Answer(Dialogs.Press("button确定_Click"));
                Dialogs.Invoke(form, "simpleButtonNewPackage_Click", form, EventArgs.Empty);
            }
            return form;
        }

        /// <summary>结账：付款窗口按它给出的现金（或付 现金）确定，记下保存结果的提示。</summary>
        private static string CheckOut(UpdatePackageForm form, List<string> texts, decimal? 现金 = null)
        {
            string 流水号 = Dialogs.Field<TextBox>(form, "textBox流水号").Text;
            // With no amount given, the figure already in the payment window is confirmed.
            // Otherwise the given cash is entered through MemberSaleScreens.Pay.
            Dialogs.Answer(现金 == null ? Dialogs.Press("button确定_Click") : MemberSaleScreens.Pay(现金.Value), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "buttonOK_Click", form, EventArgs.Empty);
            return 流水号;
        }

        private static List<MemberAccountInfo> NewAccounts()
        {
            // Only this member's 至尊卡 accounts are returned, so an empty list means no upgrade was
            // saved.
            return new BMemberAccount().GetModelList(" AND 会员ID='" + 会员ID + "' AND 套餐名称='至尊卡'");
        }

        [Fact]
        public void CancelsTheOldCardAndCreatesTheNewAccountWithTheDifferencePaid()
        {
            NewMember(800m);
            var texts = new List<string>();
            var form = OpenAndChoose();
            // 800 left of the old card's 1000 price shows as 80.0.
            Assert.Equal("80.0", Dialogs.Field<TextBox>(form, "textBox比例").Text);

            string 流水号 = CheckOut(form, texts);

            Assert.Equal(new[] { "数据保存成功!" }, texts);
            var old = new BMemberAccount().GetModel(旧卡ID);
            Assert.Equal(0m, old.套餐金额);
            // The old card keeps its row but has a zero balance and 套餐状态 no longer true, so this
            // filtered select finds no row.
            Assert.Null(DbHelperSQL.GetSingle("select 1 from MemberAccount where 会员账户ID=@p0 and 套餐状态", 旧卡ID));
            var account = NewAccounts().Single();
            // The new card's 3300, less the 200 already spent from the old card, gives 3100.
            Assert.Equal(3300m - (1000m - 800m), account.套餐金额);
            Assert.Equal(365, account.使用期限);
            Assert.Equal("全身SPA", new BMemberAccountBindItem().GetModelList(" AND 会员账户ID='" + account.会员账户ID + "'").Single().项目名称);
            Assert.Equal(80m, Convert.ToDecimal(DbHelperSQL.GetSingle("select 类别折扣率 from HY扣卡项目类别折扣率 where 会员账户Id=@p0", account.会员账户ID)));
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            Assert.Equal("升级", sale.消费类型);
            // The amount due is the price difference, 3000 - 1000 = 2000. It is paid in full in
            // cash and booked as performance on the single detail line.
            Assert.Equal(2000m, sale.应收款);
            Assert.Equal(2000m, sale.实收款);
            Assert.Equal(2000m, new BSalePayforDetail().GetModel(流水号).现金);
            Assert.Equal(2000m, new BSaleDetail().GetModelList(" AND 流水号='" + 流水号 + "'").Single().计业绩);
        }

        [Fact]
        public void ACheckOutThatFailsWritesNothingAndLeavesTheOldCard()
        {
            NewMember(800m);
            var texts = new List<string>();
            var form = OpenAndChoose();
            // An empty 计业绩 makes the save fail, as on the other sale screens.
            Dialogs.Field<DevExpress.XtraEditors.TextEdit>(form, "计业绩TextEdit").Text = "";

            string 流水号 = CheckOut(form, texts);

            Assert.StartsWith("数据保存失败", texts.Single());
            Assert.Equal(new long[] { 0, 0, 0, 0 }, MemberSaleScreens.Rows(流水号));
            Assert.Equal(800m, new BMemberAccount().GetModel(旧卡ID).套餐金额);
            Assert.Empty(NewAccounts());
            Assert.False(form.IsDisposed);
            form.Close();
        }

        [Fact]
        public void AnotherOldCardChosenAfterTheNewPackageAsksForTheNewPackageAgain()
        {
            NewMember(800m);
            var texts = new List<string>();
            var form = OpenAndChoose();
            // A second old card is added after the screen is open, so the next pick window lists
            // it.
            DbHelperSQL.ExecuteSql(@"insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 套餐类型, 价格, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期, 使用期限, 使用期限类型)
                values (gen_random_uuid(), @p0, 'YK', '银卡', 2, 2000, 1500, 0, 0, 0, now(), -1, 1)", 会员ID);
            Dialogs.Answer(MemberSaleScreens.PickCard("银卡"));
            Dialogs.Invoke(form, "simpleButtonSelectOldPackage_Click", form, EventArgs.Empty);

            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "buttonOK_Click", form, EventArgs.Empty);

            // Changing the old card after the new package is chosen makes checkout ask for the new
            // package again, and nothing is saved.
            Assert.Equal(new[] { "请先选升级后的套餐!" }, texts);
            Assert.Empty(NewAccounts());
            Assert.Equal(0L, Convert.ToInt64(DbHelperSQL.GetSingle("select count(*) from SaleMain")));
            form.Close();
        }

        [Fact]
        public void ABalanceUnderSixtyPercentPaysThePriceLessTheBalanceForTheFullNewCardAndAnUnpaidRestIsItsTail()
        {
            NewMember(500m);
            var texts = new List<string>();
            var form = OpenAndChoose();
            // 500 of the 1000 price is 50%, under 60%, and lablMsg is expected to be visible.
            Assert.True(Dialogs.Field<DevExpress.XtraEditors.LabelControl>(form, "lablMsg").Visible);

            // 2300 falls short of the 3000 - 500 = 2500 due by 200.
            string 流水号 = CheckOut(form, texts, 2300m);

            Assert.StartsWith("数据保存成功，本次购买套餐尾款 ", texts.Single());
            var account = NewAccounts().Single();
            // The unpaid 200 becomes the new account's 尾款, and its amount is 3300 less that 200.
            // The payment records 2300 cash and 200 欠款, while the member's own 欠款 stays 0.
            Assert.Equal(new[] { 3100m, 200m }, new[] { account.套餐金额, (decimal)account.尾款 });
            Assert.Equal(new[] { 2300m, 200m }, new[] { new BSalePayforDetail().GetModel(流水号).现金, new BSalePayforDetail().GetModel(流水号).欠款 });
            Assert.Equal(0m, Convert.ToDecimal(DbHelperSQL.GetSingle("select 欠款 from Member where 会员ID=@p0", 会员ID)));
        }
    }
}
