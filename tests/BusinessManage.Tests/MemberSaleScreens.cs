/*
 * Holds the steps shared by the member sale screens. NewMember resets the database and seeds one
 * member with a stored-value card, a treatment card, an on-sale package and employee 2001. The
 * other helpers drive a screen as a user would, by setting its private controls and calling its
 * private handlers through Dialogs. A step that opens a window first queues its answers with
 * Dialogs.Answer, because the handler call only returns once that window has closed. CheckOut
 * returns the serial number and Rows counts it in four sale tables, so a test can check that a
 * sale wrote one row in each, or none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Xunit;

namespace BusinessManage.Tests
{
    /// <summary>储值卡充值、订金、还欠款、补尾款共用的步骤：会员 M001、打开界面、选卡、选员工、结账。</summary>
    public static class MemberSaleScreens
    {
        /// <summary>会员 M001（订金 500、欠款 300），储值卡"金卡储值"（1000，充值折率 0.9），疗程卡"美白疗程"（1200，尾款 800），套餐 TC01，美容师 2001。</summary>
        public static void NewMember()
        {
            // Reset reloads the schema, so each test starts with only the rows inserted here.
            TestDb.Reset();
            // The package's sale window runs from a day before now to a day after, so it is on
            // sale whenever the test runs. Only CZ01 allows recharging.
            DbHelperSQL.ExecuteSql(@"insert into Member (会员ID, 会员编号, 姓名, 性别, 订金, 欠款, 可用积分) values ('11111111-1111-1111-1111-111111111111', 'M001', '王丽', '女', 500, 300, 0);
                insert into MemberAccount (会员账户ID, 会员ID, 套餐编号, 套餐名称, 类别名称, 套餐类型, 套餐金额, 尾款, 充值折率, 允许充值, 使用次数, 已用次数, 使用期限, 购买日期)
                values (gen_random_uuid(), '11111111-1111-1111-1111-111111111111', 'CZ01', '金卡储值', '储值卡', 2, 1000, 0, 0.9, true, 0, 0, -1, now()),
                       (gen_random_uuid(), '11111111-1111-1111-1111-111111111111', 'LC01', '美白疗程', '疗程卡', 1, 1200, 800, 1, false, 10, 0, -1, now());
                insert into Package (套餐ID, 套餐编号, 套餐名称, 套餐类型, 价格, 套餐金额, 禁用, 销售开始时间, 销售结束时间) values (gen_random_uuid(), 'TC01', '年卡套餐', 2, 3000, 3000, false, now() - interval '1 day', now() + interval '1 day');
                insert into EmployeeDetails (员工编号, 姓名, 职位名称, 分店编号) values ('2001', '李美', '美容师', '01')");
        }

        /// <summary>主窗口 销售 › menuText，返回打开的界面。</summary>
        public static T Open<T>(string menuText) where T : Form
        {
            return Screens.Open<T>(1, menuText);
        }

        /// <summary>在查询框输入会员编号（默认 M001），按"会员进入"。</summary>
        public static void EnterMember(Form form, string 会员编号 = "M001")
        {
            var box = Dialogs.Field<ButtonEdit>(form, "buttonEdit会员卡号");
            // The Enter handler runs first, as focusing the box would, and only then is the number
            // typed and the member entered.
            Dialogs.Invoke(form, "buttonEdit会员卡号_Enter", box, EventArgs.Empty);
            box.Text = 会员编号;
            Dialogs.Invoke(form, "button会员进入_Click", form, EventArgs.Empty);
        }

        /// <summary>在刷卡窗口选中名为 套餐名称 的卡并确定。</summary>
        public static Action<Form> PickCard(string 套餐名称)
        {
            return f =>
            {
                var view = Dialogs.Field<GridView>(f, "gridView1");
                // Every row is checked and the last match gets the focus. With no match the
                // focused row stays as it was, and OK confirms that row.
                for (int i = 0; i < view.RowCount; i++)
                    if ((string)view.GetRowCellValue(i, Dialogs.Field<GridColumn>(f, "gridColumn套餐名称")) == 套餐名称) view.FocusedRowHandle = i;
                Dialogs.Invoke(f, "buttonOK_Click", f, EventArgs.Empty);
            };
        }

        /// <summary>选择员工 2001 计业绩。</summary>
        public static void AddEmployee(Form form)
        {
            // The employee window is modal, so its answer is queued before the button that opens
            // it is pressed.
            Dialogs.Answer(f =>
            {
                var grid = Dialogs.Field<DataGridView>(f, "dataGridView1");
                // Single throws unless exactly one row has 2001 in its first cell.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "2001").Cells[0];
                Dialogs.Invoke(f, "button确定_Click", f, EventArgs.Empty);
            });
            Dialogs.Invoke(form, "button添加员工_Click", form, EventArgs.Empty);
        }

        /// <summary>在结账窗口付现金（和订金）并确定。</summary>
        public static Action<Form> Pay(decimal 现金, decimal 订金 = 0)
        {
            return pay =>
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException for an amount outside the
                // control's Minimum and Maximum.
                Dialogs.Field<NumericUpDown>(pay, "numericUpDown现金").Value = 现金;
                Dialogs.Field<NumericUpDown>(pay, "numericUpDown订金").Value = 订金;
                Dialogs.Invoke(pay, "button确定_Click", pay, EventArgs.Empty);
            };
        }

        /// <summary>按"结账"，answers 依次回答弹出的窗口；返回流水号。</summary>
        public static string CheckOut(Form form, params Action<Form>[] answers)
        {
            // The serial number is read before checkout, so the caller gets the number the sale
            // was started under, whatever the box shows afterwards.
            string 流水号 = Dialogs.Field<TextBox>(form, "textBox流水号").Text;
            // Answers are used in the order the windows appear, e.g. the payment window and then
            // the message box that reports the save.
            Dialogs.Answer(answers);
            Dialogs.Invoke(form, "button结账_Click", form, EventArgs.Empty);
            return 流水号;
        }

        /// <summary>清空计业绩再结账（付 现金）：保存失败，单据一行不写，sql 查的余额仍是 余额，界面仍开着；返回流水号。</summary>
        public static string CheckOutWithoutPerformanceWritesNothing(Form form, decimal 现金, string sql, decimal 余额)
        {
            var texts = new List<string>();
            // Clearing 计业绩 is what makes the save fail, as the asserts below expect.
            Dialogs.Field<TextEdit>(form, "计业绩TextEdit").Text = "";
            string 流水号 = CheckOut(form, Pay(现金), Dialogs.Close(DialogResult.OK, texts));
            // Single also fails the test if more or fewer than one message appeared.
            Assert.StartsWith("数据保存失败", texts.Single());
            Assert.Equal(new long[] { 0, 0, 0, 0 }, Rows(流水号));
            Assert.Equal(余额, Value(sql));
            Assert.False(form.IsDisposed);
            return 流水号;
        }

        /// <summary>单据写入的行数：SaleMain, SaleDetail, SaleProfit, SalePayforDetail。</summary>
        public static long[] Rows(string 流水号)
        {
            // The counts follow this array's order, so {1,1,1,1} means one row in each table and
            // {0,0,0,0} means none.
            return new[] { "SaleMain", "SaleDetail", "SaleProfit", "SalePayforDetail" }
                .Select(t => Convert.ToInt64(DbHelperSQL.GetSingle("select count(*) from " + t + " where 流水号=@p0", 流水号))).ToArray();
        }

        public static decimal Value(string sql)
        {
            return Convert.ToDecimal(DbHelperSQL.GetSingle(sql));
        }
    }
}
