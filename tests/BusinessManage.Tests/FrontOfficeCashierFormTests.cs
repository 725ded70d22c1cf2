/*
 * Drives FrontOfficeCashierForm through its private handlers and fields, reached with
 * Dialogs.Invoke and Dialogs.Field, against a freshly reset database. NewMember seeds the member,
 * a 1000 card with bound item XM01 at a chosen use limit and an 80 category rate, and product
 * CP01. OpenWithMember then opens the form with the card's bound items listed. Answers for the
 * windows a handler pops up are queued with Dialogs.Answer before that handler is invoked. Value
 * reads results back by the shared Account and BindItem IDs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Xunit;

namespace BusinessManage.Tests
{
    public class FrontOfficeCashierFormTests
    {
        /// <summary>
        /// Static, so all tests in this class share both IDs; NewMember resets the database before
        /// inserting rows under them again.
        /// </summary>
        private static readonly Guid Account = Guid.NewGuid();
        private static readonly Guid BindItem = Guid.NewGuid();

        /// <summary>A member with a 1000 card (package TC01, 80% on the 面部 category), the item XM01 (300) bound to it, and the product CP01 (120).</summary>
        private static MemberInfo NewMember(int 限制次数, int 已用次数)
        {
            TestDb.Reset();
            var member = new MemberInfo { 会员ID = Guid.NewGuid(), 会员编号 = "M001", 姓名 = "张三", 会员卡卡号 = "K001", 卡状态 = "正常", 最后消费时间 = DateTime.Today };
            DbHelperSQL.Insert("Member", member);
            Guid package = Guid.NewGuid(), category = Guid.NewGuid(), item = Guid.NewGuid();
            DbHelperSQL.ExecuteSql("insert into Package (套餐ID, 套餐编号, 套餐名称) values (@p0, 'TC01', '储值卡')", package);
            DbHelperSQL.ExecuteSql("insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 套餐类型, 套餐金额, 尾款, 使用次数, 已用次数, 消耗比例, 购买日期) values (@p0, @p1, 'TC01', '储值卡', 2, 1000, 0, 0, 0, 1, now())", Account, member.会员ID);
            DbHelperSQL.ExecuteSql("insert into Item (项目ID, 项目编号, 项目名称, 销售单价, 扣卡折扣ID) values (@p0, 'XM01', '面部护理', 300, @p1)", item, category);
            DbHelperSQL.ExecuteSql("insert into MemberAccountBindItem (会员账户绑定项目ID, 会员账户ID, 项目ID, 类型, 项目编号, 项目名称, 单价, 绑定价, 限制次数, 已用次数) values (@p0, @p1, @p2, '项目', 'XM01', '面部护理', 300, 0, @p3, @p4)", BindItem, Account, item, 限制次数, 已用次数);
            // Rate 80 on XM01's 扣卡折扣ID category is what turns its 300 into a 240 card line.
            DbHelperSQL.ExecuteSql("insert into HY扣卡项目类别折扣率 (会员账户Id, 套餐Id, 折扣类别Id, 类别折扣率) values (@p0, @p1, @p2, 80)", Account, package, category);
            DbHelperSQL.ExecuteSql("insert into Product (物品编号ID, 物品编号, 物品名称, 单价) values (gen_random_uuid(), 'CP01', '保湿面霜', 120)");
            return member;
        }

        /// <summary>Opens the bill, finds the member by number and shows the card's bound items.</summary>
        private static FrontOfficeCashierForm OpenWithMember()
        {
            var form = new FrontOfficeCashierForm();
            form.Show();
            var search = Dialogs.Field<ButtonEdit>(form, "buttonEdit会员卡号");
            search.Text = "M001";
            search.ForeColor = Color.Black;
            Dialogs.Invoke(form, "button会员进入_Click", form, EventArgs.Empty);
            Dialogs.Invoke(form, "gridView1_Click", form, EventArgs.Empty);
            return form;
        }

        private static object Value(string sql)
        {
            return DbHelperSQL.GetSingle(sql, Account, BindItem);
        }

        /// <summary>XM01 at the category's 80%, then XM02 (100, no category) at its own price; the product paid 10 short becomes the member's debt.</summary>
        [Fact]
        public void CheckOutChargesTheCardForBoundItemsAndTakesCashForAProduct()
        {
            NewMember(10, 2);
            // XM02 has no category rate, so it is charged at its own 100. Its 限制次数 of 0 does not
            // stop it from being added.
            DbHelperSQL.ExecuteSql("insert into MemberAccountBindItem (会员账户绑定项目ID, 会员账户ID, 项目ID, 类型, 项目编号, 项目名称, 单价, 绑定价, 限制次数, 已用次数) values (gen_random_uuid(), @p0, gen_random_uuid(), '项目', 'XM02', '足部护理', 100, 0, 0, 0)", Account);
            var form = OpenWithMember();
            Dialogs.Invoke(form, "gridView2_DoubleClick", form, EventArgs.Empty);
            // The first double-click added XM01 as 240; focusing row 1 makes the next one add XM02
            // as 100.
            Dialogs.Field<GridView>(form, "gridView2").FocusedRowHandle = 1;
            Dialogs.Invoke(form, "gridView2_DoubleClick", form, EventArgs.Empty);
            // Presses 确定 in the window the product button opens, adding CP01 at 120 as the third
            // line.
            Dialogs.Answer(Dialogs.Press("button确定_Click"));
            Dialogs.Invoke(form, "BuyProductSimpleButton_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { 240m, 100m, 120m }, Dialogs.Field<List<SaleDetailInfo>>(form, "m_SaleDetailList").ConvertAll(d => d.合计));

            var texts = new List<string>();
            // The bill is 240 + 100 + 120 = 460. The 340 of card lines comes off the card, and 110
            // cash against the 120 product leaves 10 owing. So 实收款 is 450 and the member's 欠款 is
            // 10.
            Dialogs.Answer(MemberSaleScreens.Pay(110), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "button结账_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "本次业务操作成功!" }, texts);
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain");
            Assert.Equal(new object[] { true, 460m, 450m, 10m }, new object[] { sale.是否结账, sale.应收款, sale.实收款, sale.欠款 });
            Assert.Equal(340m, DbHelperSQL.GetSingle("select sum(划卡金额) from SaleDetail where 是否划卡"));
            Assert.Equal(110m, DbHelperSQL.GetSingle("select 现金 from SalePayforDetail"));
            Assert.Equal(10m, DbHelperSQL.GetSingle("select 欠款 from Member"));
            Assert.Equal(660m, Value("select 套餐金额 from MemberAccount where 会员账户ID=@p0"));
            // Only XM01's use is counted, 2 going to 3.
            Assert.Equal(3, Value("select 已用次数 from MemberAccountBindItem where 会员账户绑定项目ID=@p1"));
        }

        [Fact]
        public void AnOpenBillIsChargedOnceAndCheckedOutLater()
        {
            var member = NewMember(10, 2);
            var form = OpenWithMember();
            Dialogs.Invoke(form, "gridView2_DoubleClick", form, EventArgs.Empty);
            var texts = new List<string>();
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            // Saving leaves the bill open, yet it already takes XM01's 240 off the card, 1000 to
            // 760.
            Dialogs.Invoke(form, "button保存_Click", form, EventArgs.Empty);

            SaleMainInfo open = Assert.Single(new BSaleMain().GetModelList(" AND 是否结账='False'"));
            Assert.Equal(760m, Value("select 套餐金额 from MemberAccount where 会员账户ID=@p0"));

            List<SaleDetailInfo> lines = new BSaleDetail().GetModelList(" AND 流水号='" + open.流水号 + "'");
            // Gives the saved line an empty profit list keyed by its MXGuid, the table the
            // reopening constructor takes.
            var profits = new Hashtable { { lines[0].MXGuid, new List<SaleProfitInfo>() } };
            form = new FrontOfficeCashierForm(member, open, lines, profits) { IsCust = true };
            form.Show();
            // Answers 确定 in the checkout window, then records the message, which joins the one
            // from saving.
            Dialogs.Answer(Dialogs.Press("button确定_Click"), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "button结账_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "本次业务操作成功!", "本次业务操作成功!" }, texts);
            Assert.Empty(new BSaleMain().GetModelList(" AND 是否结账='False'"));
            Assert.Equal(240m, DbHelperSQL.GetSingle("select 实收款 from SaleMain"));
            // Checking out the reopened bill neither charges the card nor counts the use again:
            // 760 and 3 stay as saving left them.
            Assert.Equal(760m, Value("select 套餐金额 from MemberAccount where 会员账户ID=@p0"));
            Assert.Equal(3, Value("select 已用次数 from MemberAccountBindItem where 会员账户绑定项目ID=@p1"));
        }

        [Fact]
        public void ConsumingTheProductAccountCountsAUseAndTakesNoCash()
        {
            var member = NewMember(10, 2);
            DbHelperSQL.ExecuteSql("insert into MemberAccountBindProduct (ID, 会员ID, 产品编号, 产品名称, 单价, 绑定价, 数量, 限制次数, 已用次数, 购买日期, 生产日期) values (gen_random_uuid(), @p0, 'CP01', '保湿面霜', 120, 100, 5, 5, 1, now(), now())", member.会员ID);
            var form = OpenWithMember();
            // Double-clicking gridView4 adds CP01 from the bound product account. Checkout then
            // counts a use there, 1 to 2, with no cash, no debt and the card's 1000 untouched.
            Dialogs.Invoke(form, "gridView4_DoubleClick", form, EventArgs.Empty);
            Dialogs.Answer(Dialogs.Press("button确定_Click"), Dialogs.Close(DialogResult.OK));
            Dialogs.Invoke(form, "button结账_Click", form, EventArgs.Empty);

            Assert.Equal(2, DbHelperSQL.GetSingle("select 已用次数 from MemberAccountBindProduct"));
            Assert.Equal(0m, DbHelperSQL.GetSingle("select 现金 from SalePayforDetail"));
            Assert.Equal(0m, DbHelperSQL.GetSingle("select 欠款 from SalePayforDetail"));
            Assert.Equal(1000m, Value("select 套餐金额 from MemberAccount where 会员账户ID=@p0"));
        }

        [Fact]
        public void RefusesADiscountOnACardLine()
        {
            NewMember(10, 2);
            var form = OpenWithMember();
            Dialogs.Invoke(form, "gridView2_DoubleClick", form, EventArgs.Empty);
            var texts = new List<string>();
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            // The refusal comes as a message, and the line's 合计 stays at 240.
            Dialogs.Invoke(form, "DisouctSimpleButton_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "扣卡项目不允许打折!" }, texts);
            Assert.Equal(240m, Dialogs.Field<List<SaleDetailInfo>>(form, "m_SaleDetailList")[0].合计);
            form.Close();
        }

        [Fact]
        public void RefusesAnItemWhoseUsesAreSpent()
        {
            NewMember(2, 2);
            var form = OpenWithMember();
            var texts = new List<string>();
            // Queued before the double-click, since the refusal pops up while the item is being
            // added; no line reaches OrderInfoGridView.
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "gridView2_DoubleClick", form, EventArgs.Empty);
            Assert.Equal(new[] { "您的卡已超过限制使用次数!" }, texts);
            Assert.Equal(0, Dialogs.Field<GridView>(form, "OrderInfoGridView").RowCount);
            form.Close();
        }
    }
}
