/*
 * Drives the card-change screen for one member through its handlers and checks the database rows
 * each action leaves. Open resets the database, seeds items, packages (a gift package whose PID
 * points at TC01) and an existing JK account with one bound item and two category discounts, then
 * opens the screen; every test starts with it. ClickCard focuses the JK row and must run before
 * any action on the selected account. Answers for the dialogs a handler raises are queued with
 * Dialogs.Answer before the handler is invoked, in the order the dialogs are expected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManage.MemberCard;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Xunit;

namespace BusinessManage.Tests
{
    public class CardChangeManageFormTests
    {
        /// <summary>
        /// Shared by every test; because Open resets and reseeds the database each time, the same
        /// IDs serve as the member and account keys in each test.
        /// </summary>
        private static readonly Guid 会员ID = Guid.NewGuid();
        private static readonly Guid 会员账户ID = Guid.NewGuid();

        /// <summary>
        /// 项目 XM01-XM03；套餐 TC01（绑定 XM01 十次）及随它赠送的 TC01-Z（绑定 XM03）；
        /// 会员 M001 已有金卡 JK（流水号 S1，绑定 XM01，两个类别折扣率）。从主窗口 会员卡 › 卡项变更 打开并录入会员。
        /// </summary>
        private static CardChangeManageForm Open()
        {
            // Runs before the inserts so rows left by an earlier test cannot change counts such as
            // the three accounts checked after adding a package.
            TestDb.Reset();
            // TC01-Z is tied to TC01 through its PID, and the JK account carries serial S1, which
            // the delete test uses to find gifts of the same bill.
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名) values (@p0, 'M001', '张三');
                insert into Item (项目ID, 项目编号, 项目名称, 类别名称, 类型名称, 单位, 销售单价, 护理周期, 允许提成) values
                    (gen_random_uuid(), 'XM01', '面部护理', '美容', '项目', '次', 198, 7, true),
                    (gen_random_uuid(), 'XM02', '全身按摩', '美体', '项目', '次', 298, 7, true);
                insert into Package (套餐ID, PID, 套餐编号, 套餐名称, 套餐类型, 套餐金额, 使用次数, 有效期限, 有效期类型, 备注) values
                    ('00000000-0000-0000-0000-0000000000a1', null, 'TC01', '美白疗程卡', 1, 1980, 10, 365, 1, '美白十次'),
                    ('00000000-0000-0000-0000-0000000000a2', '00000000-0000-0000-0000-0000000000a1', 'TC01-Z', '美白赠送', 1, 0, 2, 90, 1, '随美白疗程卡赠送'),
                    ('00000000-0000-0000-0000-0000000000a3', null, 'JK', '金卡', 2, 5000, 0, -1, 1, '');
                insert into PackageBindItem (套餐ID, 项目ID, 类型, 项目编号, 项目名称, 单价, 绑定价, 可用次数, 是否赠送) values
                    ('00000000-0000-0000-0000-0000000000a1', gen_random_uuid(), '项目', 'XM01', '面部护理', 198, 198, 10, false),
                    ('00000000-0000-0000-0000-0000000000a2', gen_random_uuid(), '项目', 'XM03', '足疗', 88, 0, 2, true);
                insert into MemberAccount (会员账户ID, 会员ID, 流水号, 套餐编号, 套餐名称, 套餐类型, 套餐金额, 尾款, 使用次数, 已用次数, 使用期限, 购买日期)
                    values (@p1, @p0, 'S1', 'JK', '金卡', 2, 1000, 0, 0, 0, -1, now());
                insert into MemberAccountBindItem (会员账户绑定项目ID, 会员账户ID, 项目编号, 项目名称, 单价, 绑定价, 限制次数, 已用次数, 是否赠送)
                    values (gen_random_uuid(), @p1, 'XM01', '面部护理', 198, 0, 0, 0, false);
                insert into HY扣卡项目类别折扣率 (会员账户Id, 套餐Id, 折扣类别Id, 类别折扣名称, 类别折扣率) values
                    (@p1, '00000000-0000-0000-0000-0000000000a3', gen_random_uuid(), '项目', 80),
                    (@p1, '00000000-0000-0000-0000-0000000000a3', gen_random_uuid(), '产品', 90)", 会员ID, 会员账户ID);
            return Screens.OpenForMember<CardChangeManageForm>("卡项变更");
        }

        /// <summary>单击套餐表中的金卡，显示其绑定项目。</summary>
        private static void ClickCard(CardChangeManageForm form)
        {
            // The list index is used as the row handle, which assumes the grid shows
            // MemberAccountInfoList in list order; FindIndex gives -1 if JK is absent.
            Dialogs.Field<GridView>(form, "gridView1").FocusedRowHandle =
                Dialogs.Field<List<MemberAccountInfo>>(form, "MemberAccountInfoList").FindIndex(a => a.套餐编号 == "JK");
            // Setting the focused row does not raise Click, so the handler is called directly to
            // load the bound items of the focused account.
            Dialogs.Invoke(form, "gridView1_Click", form, EventArgs.Empty);
        }

        /// <summary>在选择套餐/项目窗口中选中编号为 no 的一行并确定。</summary>
        private static Action<Form> Pick(string no)
        {
            return f =>
            {
                var grid = Dialogs.Field<DataGridView>(f, "dataGridView1");
                // Matches on the first cell only; First throws if no row has that number, so the
                // test fails at the dialog rather than later.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[0].Value, no));
                grid.CurrentCell = row.Cells[0];
                // The selection is cleared first so the confirm handler sees exactly one selected
                // row.
                grid.ClearSelection();
                row.Selected = true;
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            };
        }

        private static List<MemberAccountBindItemInfo> BoundItems(string 套餐编号)
        {
            // Collects the bound items of every account with this package number, so a package
            // held twice would return both sets.
            return new BMemberAccountBindItem().GetModelList(" AND 会员账户ID in (select 会员账户ID from MemberAccount where 套餐编号='" + 套餐编号 + "')");
        }

        [Fact]
        public void AddPackageWritesTheAccountItsBoundItemsAndItsGiftPackage()
        {
            var form = Open();
            // The picker chooses TC01, then the confirmation that follows is answered Yes.
            Dialogs.Answer(Pick("TC01"), Dialogs.Close(DialogResult.Yes));
            Dialogs.Invoke(form, "btnAddPackage_Click", form, EventArgs.Empty);
            List<MemberAccountInfo> accounts = new BMemberAccount().GetModelList(" AND 会员ID='" + 会员ID + "'");
            MemberAccountInfo added = accounts.Single(a => a.套餐编号 == "TC01");
            Assert.False(added.是否赠送);
            Assert.Equal(10, added.使用次数);
            Assert.Equal("XM01", BoundItems("TC01").Single().项目编号);
            Assert.Equal(10, BoundItems("TC01").Single().限制次数);
            Assert.True(accounts.Single(a => a.套餐编号 == "TC01-Z").是否赠送);
            Assert.Equal("XM03", BoundItems("TC01-Z").Single().项目编号);
            // Three accounts: the seeded JK, the bought TC01 and its gift TC01-Z.
            Assert.Equal(3, Dialogs.Field<List<MemberAccountInfo>>(form, "MemberAccountInfoList").Count);
            Assert.Equal("添加套餐", DbHelperSQL.GetSingle("select 操作 from Log"));
            form.Dispose();
        }

        [Fact]
        public void GivingAnItemAfterAnEditAddsAGiftValidForThreeMonthsAndLeavesTheEditedItem()
        {
            var form = Open();
            ClickCard(form);
            var texts = new List<string>();
            // The save is the edit that the later gift must not undo; its success message is the
            // only text expected.
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnSave_Click", form, EventArgs.Empty);
            // Only the picker is expected to appear; the extra OK would collect any further
            // message, and the returned timer is stopped once the handler returns so the unused
            // answer does not reach later dialogs.
            Timer refused = Dialogs.Answer(Pick("XM02"), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnSetItem_Click", form, EventArgs.Empty);
            refused.Stop();
            Assert.Equal(new[] { "修改成功!" }, texts);
            List<MemberAccountBindItemInfo> items = BoundItems("JK");
            MemberAccountBindItemInfo gift = items.Single(i => i.项目编号 == "XM02");
            Assert.True(gift.是否赠送);
            Assert.Equal(1, gift.限制次数);
            // Three months from today, compared by date only so the time of day of the run does
            // not matter.
            Assert.Equal(DateTime.Now.AddMonths(3).Date, gift.有效期.Value.Date);
            Assert.False(items.Single(i => i.项目编号 == "XM01").是否赠送);
            // Both items are in the form's own list after giving, so the screen reloads its bound
            // items; sorting makes the check independent of their order.
            Assert.Equal(new[] { "XM01", "XM02" }, Dialogs.Field<List<MemberAccountBindItemInfo>>(form, "MemberAccountBindItemList").Select(i => i.项目编号).OrderBy(n => n));
            form.Dispose();
        }

        [Fact]
        public void DeletePackageRemovesItItsBoundItemsAndTheGiftsOfItsBill()
        {
            var form = Open();
            // ZS1 shares serial S1 with JK and is expected to go with it; ZS2 has its own serial
            // S2 and must stay.
            DbHelperSQL.ExecuteSql(@"insert into MemberAccount (会员账户ID, 会员ID, 流水号, 套餐编号, 套餐名称, 是否赠送) values
                (gen_random_uuid(), @p0, 'S1', 'ZS1', '金卡赠送', true), (gen_random_uuid(), @p0, 'S2', 'ZS2', '另赠', true)", 会员ID);
            ClickCard(form);
            var texts = new List<string>();
            // Yes answers the delete confirmation, OK closes the success message and records its
            // text.
            Dialogs.Answer(Dialogs.Close(DialogResult.Yes), Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnDeletePackge_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "删除套餐成功！" }, texts);
            Assert.Equal(new[] { "ZS2" }, new BMemberAccount().GetModelList(" AND 会员ID='" + 会员ID + "'").Select(a => a.套餐编号));
            // count(*) comes back as a long, hence 0L; the bound item and both discount rows of JK
            // are expected gone.
            Assert.Equal(0L, DbHelperSQL.GetSingle("select count(*) from MemberAccountBindItem"));
            Assert.Equal(0L, DbHelperSQL.GetSingle("select count(*) from HY扣卡项目类别折扣率"));
            Assert.Equal("删除套餐", DbHelperSQL.GetSingle("select 操作 from Log"));
            form.Dispose();
        }

        [Fact]
        public void AUserWithoutTheDeletePermissionIsRefused()
        {
            var form = Open();
            // The permission is removed after opening, so the check is made when the button is
            // pressed.
            DbHelperSQL.ExecuteSql("delete from UserPermission where 权限值='030103'");
            ClickCard(form);
            var texts = new List<string>();
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnDeletePackge_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "您没有【删除套餐】操作权限" }, texts);
            Assert.Single(BoundItems("JK"));
            form.Dispose();
        }

        [Fact]
        public void CategoryDiscountsEditedInTheDialogAreSaved()
        {
            var form = Open();
            ClickCard(form);
            Dialogs.Answer(f =>
            {
                var grid = Dialogs.Field<DataGridView>(f, "dataGridView折扣率");
                // Only the 项目 row changes, from 80 to 75; the 产品 row keeps 90, which shows each
                // row is saved with its own rate.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["类别折扣名称"].Value, "项目")).Cells["类别折扣率"].Value = 75m;
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            Dialogs.Invoke(form, "修改类别折扣Button_Click", form, EventArgs.Empty);
            Assert.Equal(75m, DbHelperSQL.GetSingle("select 类别折扣率 from HY扣卡项目类别折扣率 where 类别折扣名称='项目'"));
            Assert.Equal(90m, DbHelperSQL.GetSingle("select 类别折扣率 from HY扣卡项目类别折扣率 where 类别折扣名称='产品'"));
            Assert.Equal("修改类别折扣", DbHelperSQL.GetSingle("select 操作 from Log"));
            form.Dispose();
        }
    }
}
