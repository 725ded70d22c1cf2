using System;
using System.Data;
using System.Windows.Forms;

namespace MemberForms
{
    /// <summary>
    /// 扣卡项目类别折扣率设置：在表格中就地修改套餐类别折扣表（ID, PID, 类型名称, Discount）的 Discount；
    /// 确定保留修改，取消恢复打开前的值。
    /// </summary>
    public class 扣卡项目类别折扣率设置Form : Form
    {
        private DataTable m_DiscountTable;
        private DataGridView dataGridView折扣率;
        private Button button确定;
        private Button button取消;

        public 扣卡项目类别折扣率设置Form(DataTable discountTable)
        {
            m_DiscountTable = discountTable;
            InitializeComponent();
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
            Text = "扣卡项目类别折扣率设置";
            FormClosed += 扣卡项目类别折扣率设置Form_FormClosed;
        }

        /// <summary>只显示类型名称（只读）和折扣率 Discount（可改）。</summary>
        private void dataGridView折扣率_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in dataGridView折扣率.Columns)
            {
                bool discount = string.Equals(column.DataPropertyName, "Discount", StringComparison.OrdinalIgnoreCase);
                column.Visible = discount || column.DataPropertyName == "类型名称";
                column.ReadOnly = !discount;
                column.HeaderText = discount ? "折扣率(%)" : "折扣类别";
                column.Width = discount ? 120 : 180;
            }
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            if (dataGridView折扣率.EndEdit())
            {
                BindingContext[m_DiscountTable].EndCurrentEdit();
                m_DiscountTable.AcceptChanges();
                DialogResult = DialogResult.OK;
            }
        }

        private void 扣卡项目类别折扣率设置Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                BindingContext[m_DiscountTable].CancelCurrentEdit();
                m_DiscountTable.RejectChanges();
            }
        }
    }
}
