/*
 * Exercises MemberZhuanKa, which merges balances from a member's existing cards into one new
 * account built from a chosen package. NewMember seeds four accounts, two movable and two blocked
 * by a flag or by 可转卡比率, plus packages ZS and ZZ with their bound items and category discounts.
 * ChoosePackage, AddCard and Amount queue answers for the package picker, the card double-click
 * and the amount window. After saving, Account reads a card back by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.ZhuanKa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class MemberZhuanKaTests
    {
        /// <summary>
        /// Static and shared by both tests; NewMember resets the database before reinserting rows
        /// under it.
        /// </summary>
        private static readonly Guid 会员ID = Guid.NewGuid();

        /// <summary>会员 M001 的卡：金卡 600/1000、银卡 400/500 可转卡，铜卡不可转卡，比例卡 200/1000 须留 60%；
        /// 套餐 ZS 钻石卡（1000，两个绑定项目、两个类别折扣）与 ZZ 至尊卡（一个绑定项目）。</summary>
        private static void NewMember()
        {
            TestDb.Reset();
            // 比例卡 holds 200 of its 1000 price, 20%, under its 可转卡比率 of 60, which the refusal
            // reports as a 60% floor. 铜卡 is blocked by 可转卡 false. The 面部 discount names the 美容项目
            // row as its PID.
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分) values (@p0, 'M001', '张三', '女', 0, 0, 0);
                insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 套餐类型, 价格, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期, 使用期限, 可转卡, 可转卡比率)
                values (gen_random_uuid(), @p0, 'JK', '金卡', 2, 1000, 600, 0, 0, 0, now(), -1, true, 0),
                       (gen_random_uuid(), @p0, 'YK', '银卡', 2, 500, 400, 0, 0, 0, now(), -1, true, 0),
                       (gen_random_uuid(), @p0, 'TK', '铜卡', 2, 500, 500, 0, 0, 0, now(), -1, false, 0),
                       (gen_random_uuid(), @p0, 'BL', '比例卡', 2, 1000, 200, 0, 0, 0, now(), -1, true, 60);
                insert into Package (套餐ID, 套餐编号, 套餐名称, 类别名称, 套餐类型, 价格, 套餐金额, 使用次数, 有效期限, 有效期类型)
                values ('33333333-0000-0000-0000-000000000001', 'ZS', '钻石卡', '储值卡', 2, 1000, 1000, 0, 365, 1),
                       ('33333333-0000-0000-0000-000000000002', 'ZZ', '至尊卡', '储值卡', 2, 3000, 3000, 0, -1, 1);
                insert into PackageBindItem (套餐ID, 项目ID, 类型, 项目编号, 项目名称, 可用次数, 是否赠送)
                values ('33333333-0000-0000-0000-000000000001', gen_random_uuid(), '项目', 'X01', '面部护理', 5, false),
                       ('33333333-0000-0000-0000-000000000001', gen_random_uuid(), '项目', 'X02', '肩颈按摩', 2, true),
                       ('33333333-0000-0000-0000-000000000002', gen_random_uuid(), '项目', 'X03', '全身SPA', 3, false);
                insert into PackageDiscount (ID, PID, 套餐ID, 类型名称, Discount)
                values ('44444444-0000-0000-0000-000000000001', null, '33333333-0000-0000-0000-000000000001', '美容项目', 90),
                       ('44444444-0000-0000-0000-000000000002', '44444444-0000-0000-0000-000000000001', '33333333-0000-0000-0000-000000000001', '面部', 85)", 会员ID);
        }

        /// <summary>会员卡 › 转卡：录入会员 M001。</summary>
        private static MemberZhuanKa Open()
        {
            return Screens.OpenForMember<MemberZhuanKa>("转卡");
        }

        private static void ChoosePackage(MemberZhuanKa form, int row)
        {
            Dialogs.Answer(f =>
            {
                var grid = Dialogs.Field<DataGridView>(f, "dataGridView1");
                // The tests choose row 1 first and row 0 last. The saved account is 钻石卡 and no 至尊卡
                // account is made, so the last choice is the one kept.
                grid.CurrentCell = grid.Rows[row].Cells[0];
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            Dialogs.Invoke(form, "buttonSearchPackage_Click", form, EventArgs.Empty);
        }

        /// <summary>双击会员卡列表中名为 名称 的卡；answers 回答随之打开的窗口。</summary>
        private static void AddCard(MemberZhuanKa form, string 名称, params Action<Form>[] answers)
        {
            var view = Dialogs.Field<GridView>(form, "gridView1");
            // There is no break, so with duplicate names the last matching row is focused. With
            // none, the double-click acts on whichever row already had focus.
            for (int i = 0; i < view.RowCount; i++)
                if ((string)view.GetRowCellValue(i, Dialogs.Field<GridColumn>(form, "gridColumn套餐名称")) == 名称) view.FocusedRowHandle = i;
            Dialogs.Answer(answers);
            Dialogs.Invoke(form, "gridView1_DoubleClick", view, EventArgs.Empty);
        }

        private static Action<Form> Amount(decimal 金额)
        {
            return edit =>
            {
                Dialogs.Field<NumericUpDown>(edit, "numericUpDown待转卡金额").Value = 金额;
                Dialogs.Invoke(edit, "button确定_Click", edit, EventArgs.Empty);
            };
        }

        private static MemberAccountInfo Account(string 名称)
        {
            // Single throws when the name matches no account of the member, or more than one.
            return new BMemberAccount().GetModelList(" AND 会员ID='" + 会员ID + "' AND 套餐名称='" + 名称 + "'").Single();
        }

        [Fact]
        public void MovesTwoCardsIntoOneNewAccountWithItsItemsDiscountsAndPerformance()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open();
            ChoosePackage(form, 1);
            // 金卡 is added under the first package and again after switching to row 0. Saving still
            // moves only its 600, plus 400 from 银卡, into the 1000 account.
            AddCard(form, "金卡", Amount(600));
            ChoosePackage(form, 0);
            AddCard(form, "金卡", Amount(600));
            AddCard(form, "银卡", Amount(400));
            // Removes row 1 of gridView2 and adds 银卡 back, which must still move 400 just once.
            Dialogs.Field<GridView>(form, "gridView2").FocusedRowHandle = 1;
            Dialogs.Invoke(form, "simpleButtonDelete_Click", form, EventArgs.Empty);
            AddCard(form, "银卡", Amount(400));
            Dialogs.Answer(f =>
            {
                var grid = Dialogs.Field<DataGridView>(f, "dataGridView折扣率");
                // Sets row 1 of the category rates to 80. The saved rates are 90 and 80, so the
                // seeded 85 is replaced.
                grid.CurrentCell = grid.Rows[1].Cells["discount"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "80";
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            Dialogs.Invoke(form, "扣卡类别折扣设置Button_Click", form, EventArgs.Empty);
            // BeginInvoke posts 添加 and 确定 to the message loop rather than running them inside the
            // answer. Press answers the window that follows.
            Dialogs.Answer(f => f.BeginInvoke(new Action(() =>
            {
                Dialogs.Invoke(f, "button添加_Click", f, EventArgs.Empty);
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            })), Dialogs.Press("button确定_Click"));
            Dialogs.Invoke(form, "添加员工业绩Button_Click", form, EventArgs.Empty);
            string 流水号 = Dialogs.Field<TextBox>(form, "textBox流水号").Text;

            Dialogs.Answer(Dialogs.Press("button确定_Click"), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "buttonOK_Click", form, EventArgs.Empty);

            Assert.Equal(new[] { "数据保存成功!" }, texts);
            // Both source cards are emptied into the new account: 600 + 400 = 1000.
            Assert.Equal(0m, Account("金卡").套餐金额);
            Assert.Equal(0m, Account("银卡").套餐金额);
            var account = Account("钻石卡");
            Assert.Equal(1000m, account.套餐金额);
            Assert.Equal(365, account.使用期限);
            // ToString("C1") follows the current culture, so the expected 备注 is built the same way
            // instead of being written out literally.
            Assert.Equal("打包前详情：金卡 | " + 600m.ToString("C1") + "，银卡 | " + 400m.ToString("C1"), account.备注);
            Assert.Empty(new BMemberAccount().GetModelList(" AND 套餐名称='至尊卡'"));
            var items = new BMemberAccountBindItem().GetModelList(" AND 会员账户ID='" + account.会员账户ID + "' ORDER BY 项目编号");
            Assert.Equal(new[] { "面部护理", "肩颈按摩" }, items.Select(i => i.项目名称));
            // The second item by 项目编号, X02, was seeded with 是否赠送 true, and gets 有效期 three months
            // after 购买日期.
            Assert.Equal(account.购买日期.AddMonths(3), items[1].有效期);
            Assert.Equal(new[] { 90m, 80m }, DbHelperSQL.Query("select 类别折扣率 from HY扣卡项目类别折扣率 where 会员账户Id=@p0 order by 类别折扣率 desc", account.会员账户ID)
                .Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            Assert.Equal("套餐打包转卡", sale.消费类型);
            Assert.True(sale.是否结账);
            // The whole 1000 is paid by 会员卡, on one sale line whose MXGuid the single profit row
            // shares.
            Assert.Equal(1000m, new BSalePayforDetail().GetModel(流水号).会员卡);
            var line = new BSaleDetail().GetModelList(" AND 流水号='" + 流水号 + "'").Single();
            Assert.Equal(1000m, line.计消耗);
            Assert.Equal(line.MXGuid, new BSaleProfit().GetModelList(" AND 流水号='" + 流水号 + "'").Single().MXGUID);
        }

        [Fact]
        public void RefusesACardThatCannotBeMovedOrWouldKeepTooLittle()
        {
            NewMember();
            var texts = new List<string>();
            var form = Open();
            ChoosePackage(form, 0);
            AddCard(form, "铜卡", Dialogs.Close(DialogResult.OK, texts));
            AddCard(form, "比例卡", Dialogs.Close(DialogResult.OK, texts));

            // Each refusal ends with its message box, and neither card reaches m_TempList.
            Assert.Equal(new[] { "该卡状态为：不可转卡，请选择其它卡项!", "卡内余额不能低于该卡金额的 60%" }, texts);
            Assert.Empty(Dialogs.Field<List<MemberAccountInfo>>(form, "m_TempList"));
            form.Close();
        }
    }
}
