/*
 * Binds the caller's DataTable straight to a grid, so edits land in the caller's own rows. The
 * public constructor uses the first table of a DataSet with its 类别折扣名称 and 类别折扣率 columns.
 * Subclasses pass their own table and column names through the protected constructor. OK first
 * commits the grid's pending edit, then sets DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 修改类别折扣率：在表格中就地修改 ds.Tables[0] 的类别折扣率，确定后返回 OK，由调用者保存同一 DataSet。
    /// 派生的窗口给出别的表、其折扣类别名称列和折扣率列。
    /// </summary>
    public class 修改类别折扣率Form : Form
    {
        protected DataTable m_DiscountTable;
        private readonly string m_NameColumn;
        private readonly string m_RateColumn;
        protected DataGridView dataGridView折扣率;
        private Button button确定;
        private Button button取消;

        /// <summary>
        /// Reads ds.Tables[0] before anything else, so a DataSet without tables fails here.
        /// </summary>
        public 修改类别折扣率Form(DataSet ds)
            : this(ds.Tables[0], "类别折扣名称", "类别折扣率", "修改类别折扣率")
        {
        }

        /// <summary>
        /// The column names are stored before InitializeComponent because the grid is bound there,
        /// and the binding handler reads them.
        /// </summary>
        protected 修改类别折扣率Form(DataTable discountTable, string nameColumn, string rateColumn, string text)
        {
            m_DiscountTable = discountTable;
            m_NameColumn = nameColumn;
            m_RateColumn = rateColumn;
            InitializeComponent();
            Text = text;
        }

        private void InitializeComponent()
        {
            dataGridView折扣率 = new DataGridView();
            button确定 = new Button();
            button取消 = new Button();
            dataGridView折扣率.SetBounds(12, 12, 360, 260);
            dataGridView折扣率.AllowUserToAddRows = false;
            dataGridView折扣率.AllowUserToDeleteRows = false;
            dataGridView折扣率.DataBindingComplete += dataGridView折扣率_DataBindingComplete;
            dataGridView折扣率.DataSource = m_DiscountTable;
            button确定.Text = "确定";
            button确定.SetBounds(216, 282, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(297, 282, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(384, 319);
            Controls.AddRange(new Control[] { dataGridView折扣率, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>只显示折扣类别名称（只读）和折扣率（可改）。</summary>
        private void dataGridView折扣率_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in dataGridView折扣率.Columns)
            {
                // The rate column matches ignoring case, while the name column needs an exact
                // match. For example, a column named discount still counts as the Discount rate
                // column.
                bool rate = string.Equals(column.DataPropertyName, m_RateColumn, StringComparison.OrdinalIgnoreCase);
                column.Visible = rate || column.DataPropertyName == m_NameColumn;
                column.ReadOnly = !rate;
                // Hidden columns also get the 折扣类别 header and a width of 180; only their
                // visibility matters.
                column.HeaderText = rate ? "折扣率(%)" : "折扣类别";
                column.Width = rate ? 120 : 180;
            }
        }

        protected void button确定_Click(object sender, EventArgs e)
        {
            // EndEdit returns false when the cell value cannot be committed, such as text that
            // does not parse as the column's type. The dialog then stays open.
            if (dataGridView折扣率.EndEdit())
            {
                // EndCurrentEdit pushes the pending row edit into the DataRow, so the caller's
                // table holds the new value before OK closes the dialog.
                BindingContext[m_DiscountTable].EndCurrentEdit();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
