/*
 * Tests for the sales-audit screen. Sale writes a settled sale with one item line and one cash
 * payment. The two Search helpers open the screen, set a fixed date window around Day, click 查询
 * and pump messages until the background search finishes. Tests then audit or unaudit the focused
 * sale, edit performance rows of a line, check the search permission, and export the grid to
 * Excel. Each test resets the database and disposes its form at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll;
using Xunit;

namespace BusinessManage.Tests
{
    public class BusinessOrderAuditFormTests
    {
        /// <summary>
        /// A fixed date keeps the search window deterministic. Search uses Day-9 to Day+21, so a
        /// sale at Day.AddMonths(-2) falls outside it.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 10, 15, 0, 0);

        /// <summary>
        /// Each sale gets one SaleDetail line of 100 and one cash payment of 100. 审核员 is set to
        /// 1002 only when the sale is inserted as already audited.
        /// </summary>
        private static void Sale(string 流水号, string 会员编号, DateTime 日期, string 分店编号 = "01", bool 是否结账 = true, bool 是否审核 = false)
        {
            DbHelperSQL.ExecuteSql("insert into SaleMain (流水号, 收据单号, 会员编号, 姓名, 消费类型, 项目消费, 应收款, 开单日期, 结账日期, 是否结账, 是否审核, 审核员, 操作员, 分店编号) values (@p0, @p0, @p1, '张三', '消费', 100, 100, @p2, @p2, @p3, @p4, @p5, '1001', @p6)",
                流水号, 会员编号, 日期, 是否结账, 是否审核, 是否审核 ? "1002" : null, 分店编号);
            DbHelperSQL.ExecuteSql("insert into SaleDetail (MXGuid, 流水号, 类型, 项目编号, 项目名称, 项目类别, 单价, 折扣率, 刷卡折扣, 折扣价, 数量, 合计) values (gen_random_uuid(), @p0, '项目', 'X01', '面部护理', '护理', 100, 1, 1, 100, 1, 100)", 流水号);
            DbHelperSQL.ExecuteSql("insert into SalePayforDetail (流水号, 现金) values (@p0, 100)", 流水号);
        }

        /// <summary>Opens the screen and searches.</summary>
        private static BusinessOrderAuditForm Search(out GridView view, string 会员编号 = "", Action<Form> answer = null)
        {
            var form = new BusinessOrderAuditForm();
            // The form is shown before any answer is queued, and an answer is queued only when
            // given; the permission test uses it to close the refusal message raised by the
            // search.
            form.Show();
            if (answer != null)
                Dialogs.Answer(answer);
            view = Search(form, 会员编号);
            return form;
        }

        /// <summary>Fills the filters, clicks 查询 and waits for the background search.</summary>
        private static GridView Search(BusinessOrderAuditForm form, string 会员编号)
        {
            Dialogs.Field<TextBox>(form, "textBox会员编号").Text = 会员编号;
            Dialogs.Field<DateTimePicker>(form, "dateTimePickerBegin").Value = Day.AddDays(-9);
            Dialogs.Field<DateTimePicker>(form, "dateTimePickerEnd").Value = Day.AddDays(21);
            Button search = Dialogs.Field<Button>(form, "buttonSearch");
            Dialogs.Invoke(form, "buttonSearch_Click", search, EventArgs.Empty);
            // The search button is disabled while the background search runs. Messages are pumped
            // until it is enabled again or 20 seconds pass, and one more DoEvents handles messages
            // posted as it finished.
            for (DateTime end = DateTime.Now.AddSeconds(20); !search.Enabled && DateTime.Now < end; )
                Application.DoEvents();
            Application.DoEvents();
            return Dialogs.Field<GridView>(form, "saleGridView");
        }

        private static object Value(string 流水号, string column)
        {
            // The column name is placed into the SQL text, so callers pass only fixed column
            // names.
            return DbHelperSQL.GetSingle("select " + column + " from SaleMain where 流水号=@p0", 流水号);
        }

        [Fact]
        public void SearchByDateRangeAndMemberFindsTheSaleAndLeavesOthersOut()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day);
            Sale("S2", "M002", Day);
            // S3 lies two months back, outside the window. S4 belongs to branch 02 and S5 is
            // unsettled, and none of them is expected among the results.
            Sale("S3", "M001", Day.AddMonths(-2));
            Sale("S4", "M001", Day, 分店编号: "02");
            Sale("S5", "M001", Day, 是否结账: false);
            GridView view;
            var form = Search(out view, "M001");
            Assert.Equal(1, view.RowCount);
            Assert.Equal("S1", view.GetDataRow(0)["流水号"]);
            // The 消费明细 relation links the sale to its single inserted SaleDetail line.
            Assert.Single(view.GetDataRow(0).GetChildRows("消费明细"));
            view = Search(form, "M002");
            Assert.Equal(1, view.RowCount);
            Assert.Equal("S2", view.GetDataRow(0)["流水号"]);
            form.Dispose();
        }

        [Fact]
        public void AuditMarksTheSaleAndCancelClearsIt()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day);
            GridView view;
            var form = Search(out view);
            var texts = new List<string>();
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            // Auditing the only sale sets its flag, stamps the current user 1001 as 审核员, and fills
            // 审核日期.
            Dialogs.Invoke(form, "审核ToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(true, Value("S1", "是否审核"));
            Assert.Equal("1001", Value("S1", "审核员"));
            Assert.NotNull(Value("S1", "审核日期"));

            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "取消审核ToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(false, Value("S1", "是否审核"));
            // Cancelling leaves 审核员 as an empty string, not null, and clears the date.
            Assert.Equal("", Value("S1", "审核员"));
            Assert.Null(Value("S1", "审核日期"));
            Assert.Equal(new[] { "当前单据审核成功", "当前单据已经取消审核" }, texts);
            form.Dispose();
        }

        [Fact]
        public void AuditingAnAuditedSaleIsRefused()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day, 是否审核: true);
            GridView view;
            var form = Search(out view);
            var texts = new List<string>();
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "审核ToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "当前单据已经审核" }, texts);
            // The refusal leaves the earlier auditor 1002 untouched.
            Assert.Equal("1002", Value("S1", "审核员"));
            form.Dispose();
        }

        [Fact]
        public void PerformanceRowsOfALineAreSaved()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day);
            DbHelperSQL.ExecuteSql("insert into EmployeeDetails (员工编号, 姓名, 职位名称, 分店编号) values ('1002', '李美', '美容师', '01')");
            // Adds one profit row for employee 1002 to each detail line; there is exactly one line
            // here.
            DbHelperSQL.ExecuteSql("insert into SaleProfit (YJGUID, MXGUID, 流水号, 员工编号, 姓名, 付现金业绩) select gen_random_uuid(), MXGuid, 流水号, '1002', '李美', 100 from SaleDetail");
            GridView view;
            var form = Search(out view);
            // The sequence selects the line, adds a performance row (its dialog is accepted by
            // default), confirms deleting the focused row for 李美 with Yes, and saves. Only the new
            // 1001 row with 100 cash performance should remain.
            Dialogs.Invoke(form, "gridView2_Click", view.GetVisibleDetailView(0), EventArgs.Empty);
            Dialogs.Answer(dialog => dialog.AcceptButton.PerformClick());
            Dialogs.Invoke(form, "bindingNavigatorAddNewItem_Click", form, EventArgs.Empty);
            var texts = new List<string>();
            Dialogs.Field<GridView>(form, "profitGridView").FocusedRowHandle = 0;
            Dialogs.Answer(Dialogs.Close(DialogResult.Yes, texts));
            Dialogs.Invoke(form, "bindingNavigatorDeleteItem_Click", form, EventArgs.Empty);
            Dialogs.Answer(Dialogs.Close(DialogResult.OK, texts));
            Dialogs.Invoke(form, "btnSave_Click", form, EventArgs.Empty);
            Assert.Equal(new[] { "确定要删除员工 【李美】 的业绩吗?", "员工业绩保存成功" }, texts);
            DataTable rows = DbHelperSQL.Query("select 员工编号, 付现金业绩, 流水号 from SaleProfit").Tables[0];
            Assert.Single(rows.Rows);
            Assert.Equal(new object[] { "1001", 100m, "S1" }, rows.Rows[0].ItemArray);
            form.Dispose();
        }

        [Fact]
        public void ClickingTheLinesWithNoLineFocusedLeavesAddingPerformanceOff()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day);
            // With no detail lines, no line can be focused when the lines are clicked.
            DbHelperSQL.ExecuteSql("delete from SaleDetail");
            GridView view;
            var form = Search(out view);
            Dialogs.Invoke(form, "gridView2_Click", view.GetVisibleDetailView(0), EventArgs.Empty);
            Assert.False(Dialogs.Field<ToolStripButton>(form, "bindingNavigatorAddNewItem").Enabled);
            form.Dispose();
        }

        [Fact]
        public void SearchIsRefusedWithoutThePermission()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day);
            // Removing permission 060101 makes the search refuse with a message.
            DbHelperSQL.ExecuteSql("delete from UserPermission where 权限值='060101'");
            var texts = new List<string>();
            GridView view;
            var form = Search(out view, answer: Dialogs.Close(DialogResult.OK, texts));
            Assert.Equal(new[] { "您没有【收银单据查询】的权限，请与管理员联系" }, texts);
            // The grid stays empty after the refusal.
            Assert.Equal(0, view.RowCount);
            form.Dispose();
        }

        [Fact]
        public void ExportWritesTheGridsRows()
        {
            TestDb.Reset();
            Sale("S1", "M001", Day);
            Sale("S2", "M002", Day.AddDays(1));
            GridView view;
            var form = Search(out view);
            // A new GUID name keeps parallel or repeated runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            Dialogs.Answer(dialog =>
            {
                // The path goes into the first ComboBox of exactly that type whose text is empty;
                // subclasses of ComboBox are skipped.
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                dialog.AcceptButton.PerformClick();
            });
            Dialogs.Invoke(form, "导出ExcelToolStripMenuItem_Click", form, EventArgs.Empty);
            using (var workbook = new XLWorkbook(path))
            {
                IXLWorksheet sheet = workbook.Worksheet(1);
                int column = sheet.Row(1).CellsUsed().First(c => c.GetString() == "流水号").Address.ColumnNumber;
                // Row 1 holds the headers. S2, a day later, is exported ahead of S1, and the empty
                // fourth row proves only the two sales were written.
                Assert.Equal(new[] { "S2", "S1" }, new[] { sheet.Cell(2, column).GetString(), sheet.Cell(3, column).GetString() });
                Assert.True(sheet.Cell(4, column).IsEmpty());
            }
            // The temporary workbook is removed after reading.
            File.Delete(path);
            form.Dispose();
        }
    }
}
