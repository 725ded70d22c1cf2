using System.Windows.Forms;

namespace BusinessManage.TakeGoods
{
    partial class ReturnedGoodsForm
    {
        private Label label查询;
        private TextBox textBox查询;
        private Button button查询;
        private CheckBox checkBox退业绩;
        private Button button退货;
        private DataGridView dataGridView单据;
        private DataGridView dataGridView产品;

        private void InitializeComponent()
        {
            label查询 = new Label();
            textBox查询 = new TextBox();
            button查询 = new Button();
            checkBox退业绩 = new CheckBox();
            button退货 = new Button();
            dataGridView单据 = new DataGridView();
            dataGridView产品 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dataGridView单据).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView产品).BeginInit();
            SuspendLayout();

            label查询.Text = "会员编号/流水号:";
            label查询.SetBounds(12, 15, 110, 20);
            textBox查询.SetBounds(125, 12, 180, 21);
            button查询.Text = "查询";
            button查询.SetBounds(315, 10, 75, 25);
            button查询.Click += button查询_Click;
            checkBox退业绩.Text = "同时退业绩";
            checkBox退业绩.SetBounds(410, 12, 100, 22);
            button退货.Text = "退货";
            button退货.SetBounds(520, 10, 75, 25);
            button退货.Click += button退货_Click;

            SetGrid(dataGridView单据, 12, 45, 270);
            dataGridView单据.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AddColumn(dataGridView单据, "流水号", "流水号", null);
            AddColumn(dataGridView单据, "会员编号", "会员编号", null);
            AddColumn(dataGridView单据, "姓名", "姓名", null);
            AddColumn(dataGridView单据, "消费类型", "消费类型", null);
            AddColumn(dataGridView单据, "结账日期", "结账日期", "yyyy-MM-dd HH:mm");
            AddColumn(dataGridView单据, "产品消费", "产品消费", "c");
            dataGridView单据.SelectionChanged += dataGridView单据_SelectionChanged;

            SetGrid(dataGridView产品, 12, 325, 200);
            dataGridView产品.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AddColumn(dataGridView产品, "项目编号", "产品编号", null);
            AddColumn(dataGridView产品, "项目名称", "产品名称", null);
            AddColumn(dataGridView产品, "单价", "单价", "c");
            AddColumn(dataGridView产品, "数量", "数量", null);
            AddColumn(dataGridView产品, "合计", "合计", "c");
            AddColumn(dataGridView产品, "划卡名称", "划卡名称", null);

            ClientSize = new System.Drawing.Size(760, 540);
            Controls.AddRange(new Control[] { label查询, textBox查询, button查询, checkBox退业绩, button退货, dataGridView单据, dataGridView产品 });
            AcceptButton = button查询;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "退货";
            Load += ReturnedGoodsForm_Load;
            ((System.ComponentModel.ISupportInitialize)dataGridView单据).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView产品).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private static void SetGrid(DataGridView grid, int x, int y, int height)
        {
            grid.SetBounds(x, y, 736, height);
            grid.AutoGenerateColumns = false;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private static void AddColumn(DataGridView grid, string field, string caption, string format)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Name = field };
            if (format != null) column.DefaultCellStyle.Format = format;
            grid.Columns.Add(column);
        }
    }
}
