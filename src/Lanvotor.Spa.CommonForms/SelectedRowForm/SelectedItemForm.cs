using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Item;
using Lanvotor.Spa.Model.Item;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择服务项目：按编号、名称或类别查找，确定或双击后返回 PublicSelectedItemList（多选时为选中的各行）。
    /// </summary>
    public class SelectedItemForm : Form
    {
        private TextBox textBox查询;
        private DataGridView dataGridView1;
        private Button button确定;
        private Button button取消;
        private readonly bool m_MultiSelect;
        private List<ItemInfo> m_ItemInfoList;

        public List<ItemInfo> PublicSelectedItemList { get; private set; }

        public SelectedItemForm()
            : this(false)
        {
        }

        public SelectedItemForm(bool multiSelect)
        {
            m_MultiSelect = multiSelect;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label label1 = new Label { Text = "查询：", AutoSize = true };
            textBox查询 = new TextBox();
            dataGridView1 = new DataGridView();
            button确定 = new Button();
            button取消 = new Button();
            label1.Location = new System.Drawing.Point(8, 12);
            textBox查询.SetBounds(50, 8, 250, 21);
            textBox查询.TextChanged += textBox查询_TextChanged;
            dataGridView1.SetBounds(0, 36, 600, 300);
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.MultiSelect = m_MultiSelect;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("项目编号", "项目编号");
            AddColumn("项目名称", "项目名称");
            AddColumn("类别名称", "类别");
            AddColumn("单位", "单位");
            AddColumn("销售单价", "单价");
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            button确定.Text = "确定";
            button确定.SetBounds(430, 345, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(515, 345, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(600, 380);
            Controls.AddRange(new Control[] { label1, textBox查询, dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择项目";
            Load += SelectedItemForm_Load;
        }

        private void AddColumn(string field, string caption)
        {
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Name = field });
        }

        private void SelectedItemForm_Load(object sender, EventArgs e)
        {
            m_ItemInfoList = new BItem().GetModelList(" ORDER BY 项目编号");
            dataGridView1.DataSource = m_ItemInfoList;
        }

        private void textBox查询_TextChanged(object sender, EventArgs e)
        {
            string key = textBox查询.Text.Trim();
            dataGridView1.DataSource = m_ItemInfoList.Where(m => key == "" || (m.项目编号 ?? "").Contains(key)
                || (m.项目名称 ?? "").Contains(key) || (m.类别名称 ?? "").Contains(key)).ToList();
        }

        private void SelectCurrent()
        {
            List<ItemInfo> shown = (List<ItemInfo>)dataGridView1.DataSource;
            List<ItemInfo> list = dataGridView1.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => shown[r.Index]).ToList();
            if (list.Count == 0 && dataGridView1.CurrentRow != null) list.Add(shown[dataGridView1.CurrentRow.Index]);
            if (list.Count == 0) return;
            PublicSelectedItemList = list;
            DialogResult = DialogResult.OK;
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelectCurrent();
        }
    }
}
