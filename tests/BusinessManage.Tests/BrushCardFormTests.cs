/*
 * Tests the picker that lists a member's card accounts. NewMember seeds four accounts for M001: a
 * course card with 3 of 10 uses spent, stored-value cards 金卡 at 1000 and 银卡 at 0, and a count card
 * with all 5 uses gone. Each test opens the form over that member, then filters or picks a row. It
 * checks the rows shown, SelectedMemberAccountModel and the messages raised.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Member;
using Xunit;

namespace BusinessManage.Tests
{
    public class BrushCardFormTests
    {
        private static MemberInfo NewMember(string 卡状态)
        {
            TestDb.Reset();
            var member = new MemberInfo { 会员ID = Guid.NewGuid(), 会员编号 = "M001", 姓名 = "张三", 卡状态 = 卡状态 };
            DbHelperSQL.Insert("Member", member);
            Account(member, "美白疗程", "MB", 1, 500m, 10, 3);
            Account(member, "金卡", "JK", 2, 1000m, 0, 0);
            Account(member, "银卡", "YK", 2, 0m, 0, 0);
            Account(member, "次卡", "CK", 3, 200m, 5, 5);
            return member;
        }

        private static void Account(MemberInfo member, string 名称, string 简码, int 类型, decimal 金额, int 使用次数, int 已用次数)
        {
            // 套餐编号 and 套餐名称 both take the name (@p1), and the short code goes into 简码, which the
            // name search also matches.
            DbHelperSQL.ExecuteSql("insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 简码, 套餐类型, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期) values (gen_random_uuid(), @p0, @p1, @p1, @p2, @p3, @p4, 0, @p5, @p6, now())",
                member.会员ID, 名称, 简码, 类型, 金额, 使用次数, 已用次数);
        }

        private static BrushCardForm Open(MemberInfo member, out GridView view)
        {
            var form = new BrushCardForm(member);
            form.Show();
            view = Dialogs.Field<GridView>(form, "gridView1");
            return form;
        }

        private static void Pick(BrushCardForm form, GridView view, string 名称)
        {
            // Focuses the last row whose 套餐名称 equals the name. With no match the focus stays where
            // it was, and OK is pressed anyway.
            for (int i = 0; i < view.RowCount; i++)
                if ((string)view.GetRowCellValue(i, Dialogs.Field<GridColumn>(form, "gridColumn套餐名称")) == 名称) view.FocusedRowHandle = i;
            Dialogs.Invoke(form, "buttonOK_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void ListsTheMembersCardsAndPicksOne()
        {
            var member = NewMember("正常");
            GridView view;
            var form = Open(member, out view);
            Assert.Equal(4, view.RowCount);
            Pick(form, view, "金卡");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("金卡", form.SelectedMemberAccountModel.套餐名称);
            form.Dispose();
        }

        [Fact]
        public void FiltersByNameTypeAndEmptyCards()
        {
            var member = NewMember("正常");
            GridView view;
            var form = Open(member, out view);
            // Lower-case "jk" still finds 金卡 through its short code JK.
            Dialogs.Field<TextBox>(form, "textBox名称").Text = "jk";
            Dialogs.Invoke(form, "buttonSearch_Click", form, EventArgs.Empty);
            Assert.Equal(1, view.RowCount);
            Assert.Equal("金卡", view.GetRowCellValue(0, Dialogs.Field<GridColumn>(form, "gridColumn套餐名称")));
            Dialogs.Field<TextBox>(form, "textBox名称").Text = "";
            Dialogs.Field<ComboBox>(form, "comboBox类型").Text = "储值卡";
            Dialogs.Invoke(form, "buttonSearch_Click", form, EventArgs.Empty);
            // Filtering on 储值卡 leaves 金卡 and 银卡.
            Assert.Equal(2, view.RowCount);
            // Checking the box on its own, with no new search, drops the count to 1. Of the two
            // rows, only 银卡 has a balance of 0.
            Dialogs.Field<CheckBox>(form, "checkBoxIsViewAll").Checked = true;
            Assert.Equal(1, view.RowCount);
            form.Dispose();
        }

        [Fact]
        public void RefusesAFrozenMemberAndAnExhaustedCard()
        {
            var texts = new List<string>();
            var member = NewMember("正常");
            GridView view;
            var form = Open(member, out view);
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            // 次卡 has used 5 of its 5 uses, so picking it is refused and nothing is selected.
            Pick(form, view, "次卡");
            Assert.Null(form.SelectedMemberAccountModel);
            form.Dispose();

            // The same member object, now marked frozen, is passed to a new form, and even the
            // usable 金卡 is refused.
            member.卡状态 = "冻结";
            form = Open(member, out view);
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Pick(form, view, "金卡");
            Assert.Null(form.SelectedMemberAccountModel);
            Assert.Equal(new[] { "该卡项已超过限制使用次数!", "您的卡目前处于冻结状态无不法消费!" }, texts);
            form.Dispose();
        }
    }
}
