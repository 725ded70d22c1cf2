/*
 * Static helpers for WinForms and DevExpress grids: a shared tooltip, focused-row lookup, Excel
 * export through ClosedXML, and a key filter for numeric text boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Lanvotor.Spa.ControlLibrary
{
    public static class CommonMethod
    {
        /// <summary>可带负号的金额（掩码用正则）。</summary>
        public const string RegexNegativeFloat = @"-?\d+(\.\d{0,2})?";

        /// <summary>
        /// One ToolTip serves every control passed in, and setting text again for a control
        /// replaces the old text.
        /// </summary>
        private static readonly ToolTip m_ToolTip = new ToolTip();

        public static void SetControlToopTipText(Control control, string text)
        {
            m_ToolTip.SetToolTip(control, text);
        }

        /// <summary>焦点行在数据源中的序号；无焦点行时为 -1。</summary>
        public static int GetDataSourceRowIndex(GridView view)
        {
            return view.GetDataSourceRowIndex(view.FocusedRowHandle);
        }

        /// <summary>询问保存位置，把表格的可见列（标题）和各行写成 Excel 文件。</summary>
        public static void ExportToExcel(GridView view)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel文件(*.xlsx)|*.xlsx", DefaultExt = "xlsx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // Hidden columns are dropped, and the rest are sorted by VisibleIndex so the sheet
                // matches the on-screen order.
                GridColumn[] columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();
                using (XLWorkbook workbook = new XLWorkbook())
                {
                    IXLWorksheet sheet = workbook.AddWorksheet("Sheet1");
                    for (int j = 0; j < columns.Length; j++)
                    {
                        // ClosedXML cells are 1-based, so headers go in row 1 and data starts at
                        // row 2. A null Caption falls back to FieldName.
                        sheet.Cell(1, j + 1).Value = columns[j].Caption ?? columns[j].FieldName;
                        for (int i = 0; i < view.RowCount; i++)
                        {
                            object value = view.GetRowCellValue(i, columns[j]);
                            // Null and DBNull become blank cells, and other values are converted
                            // by XLCellValue.FromObject.
                            sheet.Cell(i + 2, j + 1).Value = value == null || value == DBNull.Value ? Blank.Value : XLCellValue.FromObject(value);
                        }
                    }
                    workbook.SaveAs(dialog.FileName);
                }
            }
        }

        /// <summary>只允许输入数字、小数点和退格。</summary>
        public static void ValidateData(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key. For example, typing 'a' is ignored, while
            // '5', '.' and backspace pass.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b');
        }
    }
}
