namespace BusinessManage.TuiKa
{
    partial class BackCardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackCardForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.计消耗TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.计业绩TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox备注说明 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button关闭 = new System.Windows.Forms.Button();
            this.button结账 = new System.Windows.Forms.Button();
            this.dateTimePicker开单日期 = new System.Windows.Forms.DateTimePicker();
            this.textBox流水号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox收银单号 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn员工编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn职位名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否点客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn独立卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套盒业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡扣套盒业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxSex = new System.Windows.Forms.TextBox();
            this.textBox姓名 = new System.Windows.Forms.TextBox();
            this.textBox备注 = new System.Windows.Forms.TextBox();
            this.textBox订金 = new System.Windows.Forms.TextBox();
            this.textBox欠款 = new System.Windows.Forms.TextBox();
            this.textBox上次来店 = new System.Windows.Forms.TextBox();
            this.textBox本月消费 = new System.Windows.Forms.TextBox();
            this.textBox卡号 = new System.Windows.Forms.TextBox();
            this.textBox积分 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox编号 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox实际退款金额 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit其它费用 = new DevExpress.XtraEditors.TextEdit();
            this.lalRemark = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox套餐尾款 = new System.Windows.Forms.TextBox();
            this.textBoxPackageCardMoney = new System.Windows.Forms.TextBox();
            this.textBox有效期 = new System.Windows.Forms.TextBox();
            this.textBox购买日期 = new System.Windows.Forms.TextBox();
            this.textBoxPackageName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonChoosePackage = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox实际退款金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit其它费用.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.计消耗TextEdit);
            this.panel1.Controls.Add(this.计业绩TextEdit);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.textBox备注说明);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.button关闭);
            this.panel1.Controls.Add(this.button结账);
            this.panel1.Controls.Add(this.dateTimePicker开单日期);
            this.panel1.Controls.Add(this.textBox流水号);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox收银单号);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 64);
            this.panel1.TabIndex = 3;
            // 
            // 计消耗TextEdit
            // 
            this.计消耗TextEdit.EditValue = 0;
            this.计消耗TextEdit.Location = new System.Drawing.Point(202, 37);
            this.计消耗TextEdit.Name = "计消耗TextEdit";
            this.计消耗TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.计消耗TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计消耗TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计消耗TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计消耗TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.计消耗TextEdit.Properties.Mask.EditMask = "N0";
            this.计消耗TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计消耗TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计消耗TextEdit.TabIndex = 104;
            // 
            // 计业绩TextEdit
            // 
            this.计业绩TextEdit.EditValue = 0;
            this.计业绩TextEdit.Location = new System.Drawing.Point(66, 37);
            this.计业绩TextEdit.Name = "计业绩TextEdit";
            this.计业绩TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.计业绩TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计业绩TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计业绩TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计业绩TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.计业绩TextEdit.Properties.Mask.EditMask = "N0";
            this.计业绩TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计业绩TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计业绩TextEdit.TabIndex = 103;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(151, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 106;
            this.label19.Text = "计消耗：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 40);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 105;
            this.label23.Text = "计业绩：";
            // 
            // textBox备注说明
            // 
            this.textBox备注说明.Location = new System.Drawing.Point(427, 33);
            this.textBox备注说明.Name = "textBox备注说明";
            this.textBox备注说明.Size = new System.Drawing.Size(305, 21);
            this.textBox备注说明.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(362, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "备注说明：";
            // 
            // button关闭
            // 
            this.button关闭.Location = new System.Drawing.Point(660, 5);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(75, 23);
            this.button关闭.TabIndex = 27;
            this.button关闭.Text = "关闭";
            this.button关闭.UseVisualStyleBackColor = true;
            this.button关闭.Click += new System.EventHandler(this.button关闭_Click);
            // 
            // button结账
            // 
            this.button结账.Location = new System.Drawing.Point(577, 5);
            this.button结账.Name = "button结账";
            this.button结账.Size = new System.Drawing.Size(75, 23);
            this.button结账.TabIndex = 26;
            this.button结账.Text = "退卡";
            this.button结账.UseVisualStyleBackColor = true;
            this.button结账.Click += new System.EventHandler(this.button结账_Click);
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(273, 7);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(85, 21);
            this.dateTimePicker开单日期.TabIndex = 99;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox流水号.Location = new System.Drawing.Point(66, 7);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(139, 21);
            this.textBox流水号.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(209, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "开单日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(2, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "流 水 号：";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.textBox收银单号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox收银单号.Location = new System.Drawing.Point(427, 7);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(119, 21);
            this.textBox收银单号.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(362, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "收银单号：";
            // 
            // gridControl2
            // 
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 249);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(742, 144);
            this.gridControl2.TabIndex = 9;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            this.contextMenuStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.contextMenuStrip1_Paint);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn员工编号,
            this.gridColumn姓名,
            this.gridColumn职位名称,
            this.gridColumn是否点客,
            this.gridColumn卡项业绩,
            this.gridColumn独立卡项业绩,
            this.gridColumn套盒业绩,
            this.gridColumn卡扣套盒业绩,
            this.gridColumn特殊卡项业绩,
            this.gridColumn其它业绩,
            this.gridColumn业绩比例,
            this.gridColumn消耗业绩比例});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupPanelText = " ";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn员工编号
            // 
            this.gridColumn员工编号.Caption = "工号";
            this.gridColumn员工编号.FieldName = "员工编号";
            this.gridColumn员工编号.Name = "gridColumn员工编号";
            this.gridColumn员工编号.OptionsColumn.AllowEdit = false;
            this.gridColumn员工编号.Visible = true;
            this.gridColumn员工编号.VisibleIndex = 0;
            this.gridColumn员工编号.Width = 36;
            // 
            // gridColumn姓名
            // 
            this.gridColumn姓名.Caption = "姓名";
            this.gridColumn姓名.FieldName = "姓名";
            this.gridColumn姓名.Name = "gridColumn姓名";
            this.gridColumn姓名.OptionsColumn.AllowEdit = false;
            this.gridColumn姓名.Visible = true;
            this.gridColumn姓名.VisibleIndex = 1;
            this.gridColumn姓名.Width = 36;
            // 
            // gridColumn职位名称
            // 
            this.gridColumn职位名称.Caption = "职位";
            this.gridColumn职位名称.FieldName = "职位名称";
            this.gridColumn职位名称.Name = "gridColumn职位名称";
            this.gridColumn职位名称.OptionsColumn.AllowEdit = false;
            this.gridColumn职位名称.Visible = true;
            this.gridColumn职位名称.VisibleIndex = 2;
            this.gridColumn职位名称.Width = 36;
            // 
            // gridColumn是否点客
            // 
            this.gridColumn是否点客.Caption = "是否点客";
            this.gridColumn是否点客.FieldName = "是否点客";
            this.gridColumn是否点客.Name = "gridColumn是否点客";
            this.gridColumn是否点客.OptionsColumn.AllowEdit = false;
            this.gridColumn是否点客.Visible = true;
            this.gridColumn是否点客.VisibleIndex = 3;
            this.gridColumn是否点客.Width = 60;
            // 
            // gridColumn卡项业绩
            // 
            this.gridColumn卡项业绩.Caption = "卡项业绩";
            this.gridColumn卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡项业绩.FieldName = "卡项业绩";
            this.gridColumn卡项业绩.Name = "gridColumn卡项业绩";
            this.gridColumn卡项业绩.Visible = true;
            this.gridColumn卡项业绩.VisibleIndex = 4;
            this.gridColumn卡项业绩.Width = 60;
            // 
            // gridColumn独立卡项业绩
            // 
            this.gridColumn独立卡项业绩.Caption = "独立卡项业绩";
            this.gridColumn独立卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn独立卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn独立卡项业绩.FieldName = "独立卡项业绩";
            this.gridColumn独立卡项业绩.Name = "gridColumn独立卡项业绩";
            this.gridColumn独立卡项业绩.Visible = true;
            this.gridColumn独立卡项业绩.VisibleIndex = 5;
            this.gridColumn独立卡项业绩.Width = 84;
            // 
            // gridColumn套盒业绩
            // 
            this.gridColumn套盒业绩.Caption = "套盒业绩";
            this.gridColumn套盒业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn套盒业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn套盒业绩.FieldName = "套盒业绩";
            this.gridColumn套盒业绩.Name = "gridColumn套盒业绩";
            this.gridColumn套盒业绩.Visible = true;
            this.gridColumn套盒业绩.VisibleIndex = 6;
            this.gridColumn套盒业绩.Width = 60;
            // 
            // gridColumn卡扣套盒业绩
            // 
            this.gridColumn卡扣套盒业绩.Caption = "卡扣套盒业绩";
            this.gridColumn卡扣套盒业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡扣套盒业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡扣套盒业绩.FieldName = "卡扣套盒业绩";
            this.gridColumn卡扣套盒业绩.Name = "gridColumn卡扣套盒业绩";
            this.gridColumn卡扣套盒业绩.Visible = true;
            this.gridColumn卡扣套盒业绩.VisibleIndex = 7;
            this.gridColumn卡扣套盒业绩.Width = 84;
            // 
            // gridColumn特殊卡项业绩
            // 
            this.gridColumn特殊卡项业绩.Caption = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn特殊卡项业绩.FieldName = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Name = "gridColumn特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Visible = true;
            this.gridColumn特殊卡项业绩.VisibleIndex = 8;
            this.gridColumn特殊卡项业绩.Width = 84;
            // 
            // gridColumn其它业绩
            // 
            this.gridColumn其它业绩.Caption = "其它业绩";
            this.gridColumn其它业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn其它业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn其它业绩.FieldName = "其它业绩";
            this.gridColumn其它业绩.Name = "gridColumn其它业绩";
            this.gridColumn其它业绩.Visible = true;
            this.gridColumn其它业绩.VisibleIndex = 9;
            this.gridColumn其它业绩.Width = 60;
            // 
            // gridColumn业绩比例
            // 
            this.gridColumn业绩比例.Caption = "销售业绩比例";
            this.gridColumn业绩比例.FieldName = "业绩比例";
            this.gridColumn业绩比例.Name = "gridColumn业绩比例";
            this.gridColumn业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn业绩比例.Visible = true;
            this.gridColumn业绩比例.VisibleIndex = 10;
            this.gridColumn业绩比例.Width = 84;
            // 
            // gridColumn消耗业绩比例
            // 
            this.gridColumn消耗业绩比例.Caption = "消耗业绩比例";
            this.gridColumn消耗业绩比例.FieldName = "消耗业绩比例";
            this.gridColumn消耗业绩比例.Name = "gridColumn消耗业绩比例";
            this.gridColumn消耗业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn消耗业绩比例.Visible = true;
            this.gridColumn消耗业绩比例.VisibleIndex = 11;
            this.gridColumn消耗业绩比例.Width = 84;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.textBoxSex);
            this.panel3.Controls.Add(this.textBox姓名);
            this.panel3.Controls.Add(this.textBox备注);
            this.panel3.Controls.Add(this.textBox订金);
            this.panel3.Controls.Add(this.textBox欠款);
            this.panel3.Controls.Add(this.textBox上次来店);
            this.panel3.Controls.Add(this.textBox本月消费);
            this.panel3.Controls.Add(this.textBox卡号);
            this.panel3.Controls.Add(this.textBox积分);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.textBox编号);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 185);
            this.panel3.TabIndex = 10;
            // 
            // textBoxSex
            // 
            this.textBoxSex.Location = new System.Drawing.Point(291, 13);
            this.textBoxSex.Name = "textBoxSex";
            this.textBoxSex.ReadOnly = true;
            this.textBoxSex.Size = new System.Drawing.Size(65, 21);
            this.textBoxSex.TabIndex = 7;
            // 
            // textBox姓名
            // 
            this.textBox姓名.Location = new System.Drawing.Point(175, 13);
            this.textBox姓名.Name = "textBox姓名";
            this.textBox姓名.ReadOnly = true;
            this.textBox姓名.Size = new System.Drawing.Size(80, 21);
            this.textBox姓名.TabIndex = 7;
            // 
            // textBox备注
            // 
            this.textBox备注.Location = new System.Drawing.Point(44, 136);
            this.textBox备注.Multiline = true;
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.ReadOnly = true;
            this.textBox备注.Size = new System.Drawing.Size(312, 40);
            this.textBox备注.TabIndex = 14;
            // 
            // textBox订金
            // 
            this.textBox订金.Location = new System.Drawing.Point(202, 105);
            this.textBox订金.Name = "textBox订金";
            this.textBox订金.ReadOnly = true;
            this.textBox订金.Size = new System.Drawing.Size(154, 21);
            this.textBox订金.TabIndex = 12;
            // 
            // textBox欠款
            // 
            this.textBox欠款.Location = new System.Drawing.Point(44, 105);
            this.textBox欠款.Name = "textBox欠款";
            this.textBox欠款.ReadOnly = true;
            this.textBox欠款.Size = new System.Drawing.Size(95, 21);
            this.textBox欠款.TabIndex = 12;
            // 
            // textBox上次来店
            // 
            this.textBox上次来店.Location = new System.Drawing.Point(202, 74);
            this.textBox上次来店.Name = "textBox上次来店";
            this.textBox上次来店.ReadOnly = true;
            this.textBox上次来店.Size = new System.Drawing.Size(154, 21);
            this.textBox上次来店.TabIndex = 13;
            // 
            // textBox本月消费
            // 
            this.textBox本月消费.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.textBox本月消费.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox本月消费.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox本月消费.ForeColor = System.Drawing.Color.Blue;
            this.textBox本月消费.Location = new System.Drawing.Point(202, 43);
            this.textBox本月消费.Name = "textBox本月消费";
            this.textBox本月消费.ReadOnly = true;
            this.textBox本月消费.Size = new System.Drawing.Size(154, 21);
            this.textBox本月消费.TabIndex = 11;
            this.textBox本月消费.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox本月消费.Click += new System.EventHandler(this.textBox本月消费_Click);
            // 
            // textBox卡号
            // 
            this.textBox卡号.Location = new System.Drawing.Point(44, 43);
            this.textBox卡号.Name = "textBox卡号";
            this.textBox卡号.ReadOnly = true;
            this.textBox卡号.Size = new System.Drawing.Size(95, 21);
            this.textBox卡号.TabIndex = 10;
            // 
            // textBox积分
            // 
            this.textBox积分.Location = new System.Drawing.Point(44, 74);
            this.textBox积分.Name = "textBox积分";
            this.textBox积分.ReadOnly = true;
            this.textBox积分.Size = new System.Drawing.Size(95, 21);
            this.textBox积分.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "备注：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "可用订金：";
            // 
            // textBox编号
            // 
            this.textBox编号.Location = new System.Drawing.Point(44, 13);
            this.textBox编号.Name = "textBox编号";
            this.textBox编号.ReadOnly = true;
            this.textBox编号.Size = new System.Drawing.Size(95, 21);
            this.textBox编号.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "欠款：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(140, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "上次来店：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(140, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "本月消费：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(140, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "姓名：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "卡号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 80);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "积分：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(257, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "性别：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "编号：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox实际退款金额);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.textEdit其它费用);
            this.groupBox1.Controls.Add(this.lalRemark);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.buttonChoosePackage);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(361, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(381, 185);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // textBox实际退款金额
            // 
            this.textBox实际退款金额.Location = new System.Drawing.Point(254, 153);
            this.textBox实际退款金额.Name = "textBox实际退款金额";
            this.textBox实际退款金额.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox实际退款金额.Properties.Appearance.Options.UseBackColor = true;
            this.textBox实际退款金额.Properties.Appearance.Options.UseTextOptions = true;
            this.textBox实际退款金额.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textBox实际退款金额.Properties.Mask.EditMask = "n2";
            this.textBox实际退款金额.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textBox实际退款金额.Size = new System.Drawing.Size(115, 21);
            this.textBox实际退款金额.TabIndex = 6;
            this.textBox实际退款金额.Leave += new System.EventHandler(this.textBox实际退款金额_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(153, 155);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "说明";
            this.labelControl1.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // textEdit其它费用
            // 
            this.textEdit其它费用.EditValue = 0;
            this.textEdit其它费用.Location = new System.Drawing.Point(71, 151);
            this.textEdit其它费用.Name = "textEdit其它费用";
            this.textEdit其它费用.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.textEdit其它费用.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit其它费用.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit其它费用.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit其它费用.Properties.Mask.EditMask = "n";
            this.textEdit其它费用.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit其它费用.Properties.ReadOnly = true;
            this.textEdit其它费用.Size = new System.Drawing.Size(80, 21);
            this.textEdit其它费用.TabIndex = 4;
            this.textEdit其它费用.Leave += new System.EventHandler(this.textEdit其它费用_Leave);
            // 
            // lalRemark
            // 
            this.lalRemark.AutoSize = true;
            this.lalRemark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lalRemark.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lalRemark.ForeColor = System.Drawing.Color.Blue;
            this.lalRemark.Location = new System.Drawing.Point(77, 13);
            this.lalRemark.Name = "lalRemark";
            this.lalRemark.Size = new System.Drawing.Size(121, 20);
            this.lalRemark.TabIndex = 3;
            this.lalRemark.Text = "查看退卡操作说明";
            this.lalRemark.Click += new System.EventHandler(this.lalRemark_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox套餐尾款);
            this.groupBox2.Controls.Add(this.textBoxPackageCardMoney);
            this.groupBox2.Controls.Add(this.textBox有效期);
            this.groupBox2.Controls.Add(this.textBox购买日期);
            this.groupBox2.Controls.Add(this.textBoxPackageName);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(5, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "套餐信息";
            // 
            // textBox套餐尾款
            // 
            this.textBox套餐尾款.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox套餐尾款.Location = new System.Drawing.Point(249, 43);
            this.textBox套餐尾款.Name = "textBox套餐尾款";
            this.textBox套餐尾款.ReadOnly = true;
            this.textBox套餐尾款.Size = new System.Drawing.Size(116, 21);
            this.textBox套餐尾款.TabIndex = 2;
            // 
            // textBoxPackageCardMoney
            // 
            this.textBoxPackageCardMoney.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxPackageCardMoney.Location = new System.Drawing.Point(66, 44);
            this.textBoxPackageCardMoney.Name = "textBoxPackageCardMoney";
            this.textBoxPackageCardMoney.ReadOnly = true;
            this.textBoxPackageCardMoney.Size = new System.Drawing.Size(116, 21);
            this.textBoxPackageCardMoney.TabIndex = 2;
            // 
            // textBox有效期
            // 
            this.textBox有效期.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox有效期.Location = new System.Drawing.Point(249, 70);
            this.textBox有效期.Name = "textBox有效期";
            this.textBox有效期.ReadOnly = true;
            this.textBox有效期.Size = new System.Drawing.Size(116, 21);
            this.textBox有效期.TabIndex = 2;
            // 
            // textBox购买日期
            // 
            this.textBox购买日期.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox购买日期.Location = new System.Drawing.Point(66, 70);
            this.textBox购买日期.Name = "textBox购买日期";
            this.textBox购买日期.ReadOnly = true;
            this.textBox购买日期.Size = new System.Drawing.Size(116, 21);
            this.textBox购买日期.TabIndex = 2;
            // 
            // textBoxPackageName
            // 
            this.textBoxPackageName.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBoxPackageName.Location = new System.Drawing.Point(66, 18);
            this.textBoxPackageName.Name = "textBoxPackageName";
            this.textBoxPackageName.ReadOnly = true;
            this.textBoxPackageName.Size = new System.Drawing.Size(299, 21);
            this.textBoxPackageName.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "卡内余额：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "套餐名称：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(187, 75);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "有效期限：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(187, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "套餐尾款：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "购买日期：";
            // 
            // buttonChoosePackage
            // 
            this.buttonChoosePackage.Location = new System.Drawing.Point(6, 13);
            this.buttonChoosePackage.Name = "buttonChoosePackage";
            this.buttonChoosePackage.Size = new System.Drawing.Size(65, 23);
            this.buttonChoosePackage.TabIndex = 0;
            this.buttonChoosePackage.Text = "选择套餐";
            this.buttonChoosePackage.UseVisualStyleBackColor = true;
            this.buttonChoosePackage.Click += new System.EventHandler(this.buttonChoosePackage_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(193, 156);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "实际退款：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "其它费用：";
            // 
            // BackCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 393);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BackCardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "退卡";
            this.Load += new System.EventHandler(this.BackCardForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox实际退款金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit其它费用.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox备注说明;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button关闭;
        private System.Windows.Forms.Button button结账;
        private System.Windows.Forms.DateTimePicker dateTimePicker开单日期;
        private System.Windows.Forms.TextBox textBox流水号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox收银单号;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBoxSex;
        private System.Windows.Forms.TextBox textBox姓名;
        private System.Windows.Forms.TextBox textBox备注;
        private System.Windows.Forms.TextBox textBox订金;
        private System.Windows.Forms.TextBox textBox欠款;
        private System.Windows.Forms.TextBox textBox上次来店;
        private System.Windows.Forms.TextBox textBox本月消费;
        private System.Windows.Forms.TextBox textBox卡号;
        private System.Windows.Forms.TextBox textBox积分;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox编号;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lalRemark;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxPackageCardMoney;
        private System.Windows.Forms.TextBox textBox有效期;
        private System.Windows.Forms.TextBox textBox购买日期;
        private System.Windows.Forms.TextBox textBoxPackageName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonChoosePackage;
        private System.Windows.Forms.TextBox textBox套餐尾款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn独立卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn业绩比例;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩比例;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit textEdit其它费用;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit textBox实际退款金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套盒业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣套盒业绩;
        private DevExpress.XtraEditors.TextEdit 计消耗TextEdit;
        private DevExpress.XtraEditors.TextEdit 计业绩TextEdit;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label23;
    }
}
