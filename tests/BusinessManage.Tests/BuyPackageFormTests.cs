/*
 * Tests the package-purchase screen from member entry through to checkout. NewData seeds member
 * M001 with two cards, package TC01 with a gift sub-package, bound items, a two-level category
 * discount, a beautician commission, an employee and a spare item. Open enters the member and
 * chooses TC01. Each test then adds employees, gifts, discounts or a card payment and checks out
 * with CheckOut and Pay. The results are read back from the sale tables, the new MemberAccount
 * rows and their bound items, discount rates and gift money, and each dialog's answer is
 * registered before the click that opens it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.CommonBll;
using Lanvotor.Spa.Model.Business;
using Xunit;
using static BusinessManage.Tests.MemberSaleScreens;

namespace BusinessManage.Tests
{
    public class BuyPackageFormTests
    {
        /// <summary>
        /// Shared by all the tests. NewData inserts rows with these ids again each time, and
        /// Account filters on 会员ID.
        /// </summary>
        private static readonly Guid 会员ID = Guid.NewGuid();
        private static readonly Guid 储值卡ID = Guid.NewGuid();
        private static readonly Guid 套餐ID = Guid.NewGuid();

        /// <summary>
        /// 会员 M001（储值卡 5000、疗程卡各一张）；套餐 TC01（3000，绑定项目 2 个，赠送子套餐 1 个带 1 个项目，
        /// 扣卡类别折扣 面部 90 / 美白 85，美容师提成 5%）；美容师 2001；项目 XM09。
        /// </summary>
        private static void NewData()
        {
            TestDb.Reset();
            // TC01-Z has TC01 as its PID, which makes it the gift sub-package, and the 美白 discount
            // has the 面部 row as its PID, so it sits under that row. The commission row is keyed by
            // TC01's id and gives 100% of the sale as performance and 5% as commission.
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分, 会员卡卡号, 会员卡密码) values (@p0, 'M001', '李美丽', '女', 0, 0, 0, 'K001', '888');
                insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 套餐类型, 套餐金额, 尾款, 使用次数, 已用次数, 购买日期)
                values (@p1, @p0, 'CZ', '储值金卡', 2, 5000, 0, 0, 0, now()), (gen_random_uuid(), @p0, 'LC', '旧疗程卡', 1, 800, 0, 5, 0, now());
                insert into Package (套餐ID, PID, 套餐编号, 套餐名称, 类别名称, 套餐类型, 套餐套盒类别, 价格, 套餐金额, 消耗比例, 提成方案, 使用次数, 有效期限, 有效期类型)
                values (@p2, null, 'TC01', '美白疗程套餐', '疗程卡', 1, 0, 3000, 3000, 1, 1, 10, 12, 1),
                       (@p3, @p2, 'TC01-Z', '赠送补水护理', '疗程卡', 1, 0, 0, 0, 1, 1, 2, -1, 2);
                insert into PackageBindItem (套餐ID, 项目ID, 类型, 项目编号, 项目名称, 单价, 绑定价, 可用次数, 是否赠送)
                values (@p2, gen_random_uuid(), '项目', 'XM01', '美白护理', 380, 300, 10, false), (@p2, gen_random_uuid(), '项目', 'XM02', '眼部护理', 200, 150, 5, false),
                       (@p3, gen_random_uuid(), '项目', 'XM03', '补水护理', 260, 0, 2, false);
                insert into PackageDiscount (ID, PID, 套餐ID, 类型名称, Discount) values (@p4, null, @p2, '面部', 90), (gen_random_uuid(), @p4, @p2, '美白', 85);
                insert into SalesCommission (TCGUID, 职位名称, 业绩方式, 业绩值, 提成方式, 提成值, 赠送提成) values (@p2, '美容师', '销售比例', 100, '销售比例', 5, 10);
                insert into EmployeeDetails (员工编号, 姓名, 职位名称, 分店编号) values ('2001', '王芳', '美容师', '01');
                insert into Item (项目ID, 项目编号, 项目名称, 类别名称, 类型名称, 销售单价) values (gen_random_uuid(), 'XM09', '肩颈按摩', '身体', '项目', 180);
                insert into ItemType (项目类别ID, 类别名称) values (gen_random_uuid(), '身体')",
                会员ID, 储值卡ID, 套餐ID, Guid.NewGuid(), Guid.NewGuid());
        }

        /// <summary>销售 › 购买套餐：查询 M001（需要时答密码框），选择套餐 TC01。</summary>
        private static BuyPackageForm Open(params Action<Form>[] memberAnswers)
        {
            var form = Open<BuyPackageForm>("购买套餐");
            Dialogs.Answer(memberAnswers);
            EnterMember(form);
            // The package chooser opens only when the member was entered. A refused password
            // leaves the number empty, and the form is returned without a package.
            if (Dialogs.Field<TextBox>(form, "textBox编号").Text == "M001")
            {
                Dialogs.Answer(Dialogs.Press("button确定_Click"));
                Dialogs.Invoke(form, "button选择套餐_Click", form, EventArgs.Empty);
            }
            return form;
        }

        private static MemberAccountInfo Account(string 套餐编号)
        {
            // Single throws unless exactly one account of the member has this code.
            return new BMemberAccount().GetModelList(string.Format(" AND 会员ID='{0}' AND 套餐编号='{1}'", 会员ID, 套餐编号)).Single();
        }

        private static List<MemberAccountBindItemInfo> BoundItems(MemberAccountInfo account)
        {
            return DbHelperSQL.GetModelList<MemberAccountBindItemInfo>("select * from MemberAccountBindItem where 会员账户ID=@p0 order by 项目编号", account.会员账户ID);
        }

        [Fact]
        public void BuyingInFullCreatesTheAccountsBoundItemsDiscountsAndSale()
        {
            NewData();
            var texts = new List<string>();
            var form = Open();
            Dialogs.Answer(f =>
            {
                var grid = Dialogs.Field<DataGridView>(f, "dataGridView1");
                // Makes the second row of the employee list current before 确定 is pressed, and the
                // profit row checked below belongs to employee 2001.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            Dialogs.Invoke(form, "button添加员工_Click", form, EventArgs.Empty);

            // Paying the full 3000 in cash leaves no tail.
            string 流水号 = CheckOut(form, Pay(3000), Dialogs.Close(DialogResult.OK, texts));

            Assert.Equal(new[] { "数据保存成功!" }, texts);
            Assert.True(form.IsDisposed);
            var sale = DbHelperSQL.GetModel<SaleMainInfo>("select * from SaleMain where 流水号=@p0", 流水号);
            Assert.Equal("套餐销售", sale.消费类型);
            Assert.True(sale.是否结账);
            Assert.Equal(3000m, sale.实收款);
            Assert.Equal("美白疗程套餐", new BSaleDetail().GetModelList(" AND 流水号='" + 流水号 + "'").Single().项目名称);
            Assert.Equal(3000m, new BSalePayforDetail().GetModel(流水号).现金);
            var profit = new BSaleProfit().GetModelList(" AND 流水号='" + 流水号 + "'").Single();
            // The commission of 150 is 5% of 3000, and the card performance is the full 3000, as
            // the seeded commission row sets.
            Assert.Equal(new object[] { "2001", 150m, 3000m, true }, new object[] { profit.员工编号, profit.服务提成, profit.独立卡项业绩, profit.状态 });

            var bought = Account("TC01");
            // 尾款 is a double, hence 0d.
            Assert.Equal(new object[] { 3000m, 0d, false, 流水号 }, new object[] { bought.套餐金额, bought.尾款, bought.是否赠送, bought.流水号 });
            // The bound items keep the package's use limits, 10 for XM01 and 5 for XM02, in
            // item-code order.
            Assert.Equal(new[] { "美白护理:10", "眼部护理:5" }, BoundItems(bought).Select(i => i.项目名称 + ":" + i.限制次数));
            // The gift sub-package becomes an account of its own, flagged as a gift, and its bound
            // item is flagged as well.
            var gift = Account("TC01-Z");
            Assert.True(gift.是否赠送);
            Assert.Equal(1, gift.使用期限类型);
            Assert.True(BoundItems(gift).Single().是否赠送);
            var rates = DbHelperSQL.GetModelList<Lanvotor.Spa.Model.Member.HY扣卡项目类别折扣率Info>("select * from HY扣卡项目类别折扣率 order by 类别折扣率 desc");
            // The two category rates are copied onto the bought account and come back as 90 then
            // 85, in descending order of rate.
            Assert.Equal(new[] { "面部:90", "美白:85" }, rates.Select(r => r.类别折扣名称 + ":" + r.类别折扣率.ToString("0")));
            Assert.All(rates, r => Assert.Equal(bought.会员账户ID, r.会员账户Id));
            // The copy keeps the tree: 美白's parent id is the new id of 面部.
            Assert.Equal(rates[0].折扣类别Id, rates[1].上级折扣类别Id);
        }

        [Fact]
        public void GiftItemsAndGiftMoneyAreSavedWithThePackage()
        {
            NewData();
            var form = Open();
            // The bind dialog's click is posted with BeginInvoke, so it runs from that dialog's
            // loop. A dialog the click opens takes the next answer, the 确定 press, and the bind
            // dialog is closed afterwards.
            Dialogs.Answer(bind => bind.BeginInvoke(new Action(() =>
                {
                    Dialogs.Invoke(bind, "button赠送项目_Click", bind, EventArgs.Empty);
                    bind.Close();
                })),
                Dialogs.Press("button确定_Click"));
            Dialogs.Invoke(form, "buttonPresentItem_Click", form, EventArgs.Empty);
            Dialogs.Answer(f =>
            {
                // Sets 200 of gift money for the first category in the list.
                Dialogs.Field<NumericUpDown>(f, "numericUpDown赠送金额").Value = 200;
                Dialogs.Field<CheckedListBox>(f, "checkedListBox项目类别").SetItemChecked(0, true);
                Dialogs.Invoke(f, "button添加_Click", f, EventArgs.Empty);
                // Setting DialogResult closes the modal dialog with OK once this answer returns.
                f.DialogResult = DialogResult.OK;
            });
            Dialogs.Invoke(form, "buttonPresentMoney_Click", form, EventArgs.Empty);

            CheckOut(form, Pay(3000), Dialogs.Close(DialogResult.OK));

            var bought = Account("TC01");
            var present = BoundItems(bought).Single(i => i.项目编号 == "XM09");
            Assert.True(present.是否赠送);
            Assert.Equal(1, present.限制次数);
            // The gift item XM09 gets one use and expires three months after the purchase date.
            Assert.Equal(bought.购买日期.AddMonths(3), present.有效期);
            var money = new BMemberPresentMoney().GetModelList(" AND 会员ID='" + 会员ID + "'").Single();
            Assert.Equal(200m, money.赠送金额);
            // One area row is saved for the one category that was checked.
            Assert.Single(money.MemberPresentMoneyAreaInfoList);
        }

        [Fact]
        public void UnderpaidPackageCarriesTheRestAsTail()
        {
            NewData();
            var texts = new List<string>();
            var form = Open();

            // Paying 2000 of the 3000 leaves a tail of 1000.
            string 流水号 = CheckOut(form, Pay(2000), Dialogs.Close(DialogResult.OK, texts));

            Assert.StartsWith("数据保存成功，本次购买套餐尾款 ", texts.Single());
            Assert.Equal(1000m, new BSalePayforDetail().GetModel(流水号).欠款);
            var bought = Account("TC01");
            Assert.Equal(2000m, bought.套餐金额);
            Assert.Equal(1000d, bought.尾款);
            // The 1000 is held in the account's 尾款 and the pay row's 欠款, while the member's own 欠款
            // stays 0.
            Assert.Equal(0m, Value("select 欠款 from Member where 会员编号='M001'"));
        }

        [Fact]
        public void DiscountNeedsThePermission()
        {
            NewData();
            var texts = new List<string>();
            var form = Open();
            var lines = Dialogs.Field<List<SaleDetailInfo>>(form, "m_SaleDetailInfoList");
            Dialogs.Answer(f =>
            {
                Dialogs.Field<NumericUpDown>(f, "numericUpDown折扣率").Value = 0.8m;
                f.DialogResult = DialogResult.OK;
            });
            Dialogs.Invoke(form, "打折ToolStripMenuItem_Click", form, EventArgs.Empty);
            // 3000 at a rate of 0.8 gives a line total of 2400.
            Assert.Equal(0.8m, lines[0].折扣率);
            Assert.Equal(2400m, lines[0].合计);

            // Without permission 010201 the same menu item refuses with a message.
            DbHelperSQL.ExecuteSql("delete from UserPermission where 权限值='010201'");
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "打折ToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "您没有打折操作权限" }, texts);
            form.Close();
        }

        /// <summary>点划卡列，在刷卡窗口选 名称 的卡。</summary>
        private static void 划卡(BuyPackageForm form, string 名称, params Action<Form>[] more)
        {
            var view = Dialogs.Field<GridView>(form, "gridView1");
            // FocusedGridColumn is not public on this GridView, so reflection sets it to the 划卡
            // column before the click.
            typeof(GridView).GetProperty("FocusedGridColumn", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(view, Dialogs.Field<GridColumn>(form, "gridColumn划卡名称"));
            // The first answer picks the named card in the card picker and presses OK, and any
            // answers in more follow it for the dialogs opened after it.
            var answers = new List<Action<Form>> { brush =>
            {
                var cards = Dialogs.Field<GridView>(brush, "gridView1");
                for (int i = 0; i < cards.RowCount; i++)
                    if ((string)cards.GetRowCellValue(i, Dialogs.Field<GridColumn>(brush, "gridColumn套餐名称")) == 名称) cards.FocusedRowHandle = i;
                Dialogs.Invoke(brush, "buttonOK_Click", brush, EventArgs.Empty);
            } };
            answers.AddRange(more);
            Dialogs.Answer(answers.ToArray());
            Dialogs.Invoke(form, "gridView1_Click", view, EventArgs.Empty);
        }

        [Fact]
        public void PackageBoughtByStoredValueCardTakesTheAmountOffThatCard()
        {
            NewData();
            var texts = new List<string>();
            var form = Open();
            // The course card is refused for buying a card, and the extra answer takes the
            // message.
            划卡(form, "旧疗程卡", Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal(new[] { "必须用储值卡才能购卡!" }, texts);
            划卡(form, "储值金卡");
            Dialogs.Answer(Dialogs.Press("button确定_Click"));
            // With the stored-value card set, the dialog the double-click opens is confirmed, and
            // the line total stays 3000.
            Dialogs.Invoke(form, "gridView1_DoubleClick", form, EventArgs.Empty);
            Assert.Equal(3000m, Dialogs.Field<List<SaleDetailInfo>>(form, "m_SaleDetailInfoList")[0].合计);

            // Pay(0) enters no cash, because the whole 3000 comes off the card.
            string 流水号 = CheckOut(form, Pay(0), Dialogs.Close(DialogResult.OK));

            // 5000 less 3000 leaves 2000 on the stored-value card.
            Assert.Equal(2000m, new BMemberAccount().GetModel(储值卡ID).套餐金额);
            Assert.Equal(3000m, new BSalePayforDetail().GetModel(流水号).会员卡);
            var line = new BSaleDetail().GetModelList(" AND 流水号='" + 流水号 + "'").Single();
            // The line records the card used and counts the 3000 as consumption, with 0 as
            // performance.
            Assert.Equal(new object[] { true, 储值卡ID, 3000m, 0m }, new object[] { line.是否划卡, line.划卡GUID, line.计消耗, line.计业绩 });
            Assert.Equal(3000m, Account("TC01").套餐金额);
        }

        [Fact]
        public void MemberPasswordIsCheckedWhenTheSettingAsksForIt()
        {
            NewData();
            // Turns on member password checking for this test.
            DbHelperSQL.ExecuteSql("update UserSettings set MemberPasswordAuthentication=true");
            var texts = new List<string>();
            Action<Form> wrong = f =>
            {
                Dialogs.Field<TextBox>(f, "textBox密码").Text = "111";
                f.BeginInvoke(new Action(() => Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty)));
            };
            // Answers in order: the wrong password 111, the error message, the next dialog closed
            // with Cancel, and the cancel message. Both messages land in texts.
            var form = Open(wrong, Dialogs.Close(DialogResult.OK, texts), Dialogs.Close(DialogResult.Cancel), Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal(new[] { "密码错误，请重新输入!", "用户取消操作，请重新输入!" }, texts);
            // With no correct password the member number is left empty, so Open chose no package.
            Assert.Equal("", Dialogs.Field<TextBox>(form, "textBox编号").Text);

            Dialogs.Answer(f =>
            {
                Dialogs.Field<TextBox>(f, "textBox密码").Text = "888";
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            // Entering the member again with password 888 fills in the name.
            Dialogs.Invoke(form, "button会员进入_Click", form, EventArgs.Empty);
            Assert.Equal("李美丽", Dialogs.Field<TextBox>(form, "textBox姓名").Text);
            form.Close();
        }
    }
}
