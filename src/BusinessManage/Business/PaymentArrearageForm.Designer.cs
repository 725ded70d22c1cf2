namespace BusinessManage
{
    partial class PaymentArrearageForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentArrearageForm));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox存款金额 = new DevExpress.XtraEditors.TextEdit();
            this.textBox实际付款金额 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonEdit会员卡号 = new DevExpress.XtraEditors.ButtonEdit();
            this.textBoxSex = new System.Windows.Forms.TextBox();
            this.textBox姓名 = new System.Windows.Forms.TextBox();
            this.gridColumn卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textBox订金 = new System.Windows.Forms.TextBox();
            this.button删除员工 = new System.Windows.Forms.Button();
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textBox备注 = new System.Windows.Forms.TextBox();
            this.gridColumn服务提成 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox欠款 = new System.Windows.Forms.TextBox();
            this.textBox上次来店 = new System.Windows.Forms.TextBox();
            this.textBox本月消费 = new System.Windows.Forms.TextBox();
            this.textBox卡号 = new System.Windows.Forms.TextBox();
            this.textBox积分 = new System.Windows.Forms.TextBox();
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
            this.label3 = new System.Windows.Forms.Label();
            this.button会员进入 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.计消耗TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.计业绩TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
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
            this.gridColumn业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn员工编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn职位名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否点客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn独立卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡扣产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn付现金业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套盒业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡扣套盒业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.button添加员工 = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox存款金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit会员卡号.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox存款金额);
            this.groupBox3.Controls.Add(this.textBox实际付款金额);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(367, 78);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(333, 45);
            this.groupBox3.TabIndex = 36;
            this.groupBox3.TabStop = false;
            // 
            // textBox存款金额
            // 
            this.textBox存款金额.EditValue = 0;
            this.textBox存款金额.Location = new System.Drawing.Point(68, 15);
            this.textBox存款金额.Name = "textBox存款金额";
            this.textBox存款金额.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox存款金额.Properties.Appearance.Options.UseBackColor = true;
            this.textBox存款金额.Properties.Appearance.Options.UseTextOptions = true;
            this.textBox存款金额.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textBox存款金额.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textBox存款金额.Properties.Mask.EditMask = "N0";
            this.textBox存款金额.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textBox存款金额.Size = new System.Drawing.Size(79, 19);
            this.textBox存款金额.TabIndex = 3;
            this.textBox存款金额.Leave += new System.EventHandler(this.textBox存款金额_Leave);
            // 
            // textBox实际付款金额
            // 
            this.textBox实际付款金额.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox实际付款金额.Location = new System.Drawing.Point(213, 15);
            this.textBox实际付款金额.Name = "textBox实际付款金额";
            this.textBox实际付款金额.ReadOnly = true;
            this.textBox实际付款金额.Size = new System.Drawing.Size(98, 21);
            this.textBox实际付款金额.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(152, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "实际付款：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "补款金额：";
            // 
            // buttonEdit会员卡号
            // 
            this.buttonEdit会员卡号.EditValue = "支持编号、姓名、简码、电话、手机查询";
            this.buttonEdit会员卡号.Location = new System.Drawing.Point(40, 13);
            this.buttonEdit会员卡号.Name = "buttonEdit会员卡号";
            this.buttonEdit会员卡号.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.buttonEdit会员卡号.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEdit会员卡号.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEdit会员卡号.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonEdit会员卡号.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonEdit会员卡号.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit会员卡号.Size = new System.Drawing.Size(241, 19);
            this.buttonEdit会员卡号.TabIndex = 4;
            this.buttonEdit会员卡号.ToolTip = "支持编号、卡号、卡表面号、姓名、简码、电话、手机查询；输入查询条件后按 Enter 键";
            this.buttonEdit会员卡号.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.buttonEdit会员卡号.ToolTipTitle = "信息提示";
            this.buttonEdit会员卡号.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit会员卡号_ButtonClick);
            this.buttonEdit会员卡号.Leave += new System.EventHandler(this.buttonEdit会员卡号_Leave);
            this.buttonEdit会员卡号.Enter += new System.EventHandler(this.buttonEdit会员卡号_Enter);
            this.buttonEdit会员卡号.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEdit会员卡号_KeyUp);
            // 
            // textBoxSex
            // 
            this.textBoxSex.Location = new System.Drawing.Point(287, 43);
            this.textBoxSex.Name = "textBoxSex";
            this.textBoxSex.ReadOnly = true;
            this.textBoxSex.Size = new System.Drawing.Size(65, 21);
            this.textBoxSex.TabIndex = 7;
            // 
            // textBox姓名
            // 
            this.textBox姓名.Location = new System.Drawing.Point(171, 43);
            this.textBox姓名.Name = "textBox姓名";
            this.textBox姓名.ReadOnly = true;
            this.textBox姓名.Size = new System.Drawing.Size(80, 21);
            this.textBox姓名.TabIndex = 7;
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
            // gridColumn特殊卡项业绩
            // 
            this.gridColumn特殊卡项业绩.Caption = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn特殊卡项业绩.FieldName = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Name = "gridColumn特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Visible = true;
            this.gridColumn特殊卡项业绩.VisibleIndex = 12;
            this.gridColumn特殊卡项业绩.Width = 84;
            // 
            // textBox订金
            // 
            this.textBox订金.Location = new System.Drawing.Point(198, 135);
            this.textBox订金.Name = "textBox订金";
            this.textBox订金.ReadOnly = true;
            this.textBox订金.Size = new System.Drawing.Size(154, 21);
            this.textBox订金.TabIndex = 12;
            // 
            // button删除员工
            // 
            this.button删除员工.Location = new System.Drawing.Point(499, 204);
            this.button删除员工.Name = "button删除员工";
            this.button删除员工.Size = new System.Drawing.Size(102, 23);
            this.button删除员工.TabIndex = 39;
            this.button删除员工.Text = "删除员工业绩";
            this.button删除员工.UseVisualStyleBackColor = true;
            this.button删除员工.Click += new System.EventHandler(this.button删除员工_Click);
            // 
            // gridColumn其它业绩
            // 
            this.gridColumn其它业绩.Caption = "其它业绩";
            this.gridColumn其它业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn其它业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn其它业绩.FieldName = "其它业绩";
            this.gridColumn其它业绩.Name = "gridColumn其它业绩";
            this.gridColumn其它业绩.Visible = true;
            this.gridColumn其它业绩.VisibleIndex = 13;
            this.gridColumn其它业绩.Width = 60;
            // 
            // textBox备注
            // 
            this.textBox备注.Location = new System.Drawing.Point(435, 129);
            this.textBox备注.Multiline = true;
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.ReadOnly = true;
            this.textBox备注.Size = new System.Drawing.Size(243, 31);
            this.textBox备注.TabIndex = 37;
            // 
            // gridColumn服务提成
            // 
            this.gridColumn服务提成.Caption = "服务提成";
            this.gridColumn服务提成.DisplayFormat.FormatString = "N1";
            this.gridColumn服务提成.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn服务提成.FieldName = "服务提成";
            this.gridColumn服务提成.Name = "gridColumn服务提成";
            this.gridColumn服务提成.Width = 60;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.buttonEdit会员卡号);
            this.panel3.Controls.Add(this.textBoxSex);
            this.panel3.Controls.Add(this.textBox姓名);
            this.panel3.Controls.Add(this.textBox订金);
            this.panel3.Controls.Add(this.textBox欠款);
            this.panel3.Controls.Add(this.textBox上次来店);
            this.panel3.Controls.Add(this.textBox本月消费);
            this.panel3.Controls.Add(this.textBox卡号);
            this.panel3.Controls.Add(this.textBox积分);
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
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button会员进入);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 168);
            this.panel3.TabIndex = 35;
            // 
            // textBox欠款
            // 
            this.textBox欠款.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox欠款.Location = new System.Drawing.Point(40, 135);
            this.textBox欠款.Name = "textBox欠款";
            this.textBox欠款.ReadOnly = true;
            this.textBox欠款.Size = new System.Drawing.Size(95, 21);
            this.textBox欠款.TabIndex = 12;
            // 
            // textBox上次来店
            // 
            this.textBox上次来店.Location = new System.Drawing.Point(198, 104);
            this.textBox上次来店.Name = "textBox上次来店";
            this.textBox上次来店.ReadOnly = true;
            this.textBox上次来店.Size = new System.Drawing.Size(154, 21);
            this.textBox上次来店.TabIndex = 13;
            // 
            // textBox本月消费
            // 
            this.textBox本月消费.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox本月消费.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox本月消费.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox本月消费.ForeColor = System.Drawing.Color.Blue;
            this.textBox本月消费.Location = new System.Drawing.Point(198, 73);
            this.textBox本月消费.Name = "textBox本月消费";
            this.textBox本月消费.ReadOnly = true;
            this.textBox本月消费.Size = new System.Drawing.Size(154, 21);
            this.textBox本月消费.TabIndex = 11;
            this.textBox本月消费.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox本月消费.Click += new System.EventHandler(this.textBox本月消费_Click);
            // 
            // textBox卡号
            // 
            this.textBox卡号.Location = new System.Drawing.Point(40, 73);
            this.textBox卡号.Name = "textBox卡号";
            this.textBox卡号.ReadOnly = true;
            this.textBox卡号.Size = new System.Drawing.Size(95, 21);
            this.textBox卡号.TabIndex = 10;
            // 
            // textBox积分
            // 
            this.textBox积分.Location = new System.Drawing.Point(40, 104);
            this.textBox积分.Name = "textBox积分";
            this.textBox积分.ReadOnly = true;
            this.textBox积分.Size = new System.Drawing.Size(95, 21);
            this.textBox积分.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(136, 141);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "可用订金：";
            // 
            // textBox编号
            // 
            this.textBox编号.Location = new System.Drawing.Point(40, 43);
            this.textBox编号.Name = "textBox编号";
            this.textBox编号.ReadOnly = true;
            this.textBox编号.Size = new System.Drawing.Size(95, 21);
            this.textBox编号.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "欠款：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(136, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "上次来店：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(136, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "本月消费：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(136, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "姓名：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "卡号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "积分：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(253, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "性别：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "编号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "查询：";
            // 
            // button会员进入
            // 
            this.button会员进入.Location = new System.Drawing.Point(287, 12);
            this.button会员进入.Name = "button会员进入";
            this.button会员进入.Size = new System.Drawing.Size(65, 23);
            this.button会员进入.TabIndex = 5;
            this.button会员进入.Text = "会员进入";
            this.button会员进入.UseVisualStyleBackColor = true;
            this.button会员进入.Click += new System.EventHandler(this.button会员进入_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(375, 132);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 32;
            this.label11.Text = "备注说明：";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.panel1.Size = new System.Drawing.Size(707, 64);
            this.panel1.TabIndex = 33;
            // 
            // 计消耗TextEdit
            // 
            this.计消耗TextEdit.EditValue = 0;
            this.计消耗TextEdit.Location = new System.Drawing.Point(580, 169);
            this.计消耗TextEdit.Name = "计消耗TextEdit";
            this.计消耗TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.计消耗TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计消耗TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计消耗TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计消耗TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计消耗TextEdit.Properties.Mask.EditMask = "N0";
            this.计消耗TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计消耗TextEdit.Size = new System.Drawing.Size(98, 19);
            this.计消耗TextEdit.TabIndex = 104;
            // 
            // 计业绩TextEdit
            // 
            this.计业绩TextEdit.EditValue = 0;
            this.计业绩TextEdit.Location = new System.Drawing.Point(437, 169);
            this.计业绩TextEdit.Name = "计业绩TextEdit";
            this.计业绩TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.计业绩TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计业绩TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计业绩TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计业绩TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计业绩TextEdit.Properties.Mask.EditMask = "N0";
            this.计业绩TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计业绩TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计业绩TextEdit.TabIndex = 103;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(530, 173);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 106;
            this.label15.Text = "计消耗：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(387, 173);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 105;
            this.label14.Text = "计业绩：";
            // 
            // textBox备注说明
            // 
            this.textBox备注说明.Location = new System.Drawing.Point(66, 33);
            this.textBox备注说明.Name = "textBox备注说明";
            this.textBox备注说明.Size = new System.Drawing.Size(457, 21);
            this.textBox备注说明.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "备注说明：";
            // 
            // button关闭
            // 
            this.button关闭.Location = new System.Drawing.Point(623, 18);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(75, 23);
            this.button关闭.TabIndex = 27;
            this.button关闭.Text = "关闭";
            this.button关闭.UseVisualStyleBackColor = true;
            this.button关闭.Click += new System.EventHandler(this.button关闭_Click);
            // 
            // button结账
            // 
            this.button结账.Location = new System.Drawing.Point(540, 18);
            this.button结账.Name = "button结账";
            this.button结账.Size = new System.Drawing.Size(75, 23);
            this.button结账.TabIndex = 26;
            this.button结账.Text = "结账";
            this.button结账.UseVisualStyleBackColor = true;
            this.button结账.Click += new System.EventHandler(this.button结账_Click);
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(259, 7);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(85, 21);
            this.dateTimePicker开单日期.TabIndex = 99;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox流水号.Location = new System.Drawing.Point(66, 7);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(124, 21);
            this.textBox流水号.TabIndex = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(195, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "开单日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "流 水 号：";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox收银单号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox收银单号.Location = new System.Drawing.Point(414, 7);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(109, 21);
            this.textBox收银单号.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(349, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "收银单号：";
            // 
            // gridColumn业绩比例
            // 
            this.gridColumn业绩比例.Caption = "业绩比例";
            this.gridColumn业绩比例.DisplayFormat.FormatString = "N1";
            this.gridColumn业绩比例.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn业绩比例.FieldName = "业绩比例";
            this.gridColumn业绩比例.Name = "gridColumn业绩比例";
            this.gridColumn业绩比例.Width = 60;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn员工编号,
            this.gridColumn姓名,
            this.gridColumn职位名称,
            this.gridColumn是否点客,
            this.gridColumn业绩比例,
            this.gridColumn服务提成,
            this.gridColumn卡项业绩,
            this.gridColumn独立卡项业绩,
            this.gridColumn产品业绩,
            this.gridColumn卡扣产品业绩,
            this.gridColumn消耗业绩,
            this.gridColumn付现金业绩,
            this.gridColumn套盒业绩,
            this.gridColumn卡扣套盒业绩,
            this.gridColumn特殊卡项业绩,
            this.gridColumn其它业绩});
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
            this.gridColumn是否点客.Visible = true;
            this.gridColumn是否点客.VisibleIndex = 3;
            this.gridColumn是否点客.Width = 60;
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
            // gridColumn产品业绩
            // 
            this.gridColumn产品业绩.Caption = "产品业绩";
            this.gridColumn产品业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn产品业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品业绩.FieldName = "产品业绩";
            this.gridColumn产品业绩.Name = "gridColumn产品业绩";
            this.gridColumn产品业绩.Visible = true;
            this.gridColumn产品业绩.VisibleIndex = 6;
            this.gridColumn产品业绩.Width = 60;
            // 
            // gridColumn卡扣产品业绩
            // 
            this.gridColumn卡扣产品业绩.Caption = "卡扣产品业绩";
            this.gridColumn卡扣产品业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡扣产品业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡扣产品业绩.FieldName = "卡扣产品业绩";
            this.gridColumn卡扣产品业绩.Name = "gridColumn卡扣产品业绩";
            this.gridColumn卡扣产品业绩.Visible = true;
            this.gridColumn卡扣产品业绩.VisibleIndex = 7;
            this.gridColumn卡扣产品业绩.Width = 84;
            // 
            // gridColumn消耗业绩
            // 
            this.gridColumn消耗业绩.Caption = "消耗业绩";
            this.gridColumn消耗业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn消耗业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn消耗业绩.FieldName = "消耗业绩";
            this.gridColumn消耗业绩.Name = "gridColumn消耗业绩";
            this.gridColumn消耗业绩.Visible = true;
            this.gridColumn消耗业绩.VisibleIndex = 8;
            this.gridColumn消耗业绩.Width = 60;
            // 
            // gridColumn付现金业绩
            // 
            this.gridColumn付现金业绩.Caption = "付现金业绩";
            this.gridColumn付现金业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn付现金业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn付现金业绩.FieldName = "付现金业绩";
            this.gridColumn付现金业绩.Name = "gridColumn付现金业绩";
            this.gridColumn付现金业绩.Visible = true;
            this.gridColumn付现金业绩.VisibleIndex = 9;
            this.gridColumn付现金业绩.Width = 72;
            // 
            // gridColumn套盒业绩
            // 
            this.gridColumn套盒业绩.Caption = "套盒业绩";
            this.gridColumn套盒业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn套盒业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn套盒业绩.FieldName = "套盒业绩";
            this.gridColumn套盒业绩.Name = "gridColumn套盒业绩";
            this.gridColumn套盒业绩.Visible = true;
            this.gridColumn套盒业绩.VisibleIndex = 10;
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
            this.gridColumn卡扣套盒业绩.VisibleIndex = 11;
            this.gridColumn卡扣套盒业绩.Width = 84;
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 232);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(707, 181);
            this.gridControl2.TabIndex = 34;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // button添加员工
            // 
            this.button添加员工.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button添加员工.Location = new System.Drawing.Point(366, 204);
            this.button添加员工.Name = "button添加员工";
            this.button添加员工.Size = new System.Drawing.Size(102, 23);
            this.button添加员工.TabIndex = 38;
            this.button添加员工.Text = "添加员工业绩";
            this.button添加员工.UseVisualStyleBackColor = true;
            this.button添加员工.Click += new System.EventHandler(this.button添加员工_Click);
            // 
            // PaymentArrearageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 413);
            this.Controls.Add(this.计消耗TextEdit);
            this.Controls.Add(this.计业绩TextEdit);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.button删除员工);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox备注);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.button添加员工);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(715, 440);
            this.Name = "PaymentArrearageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "补交欠款";
            this.Load += new System.EventHandler(this.PaymentArrearageForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox存款金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit会员卡号.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit textBox存款金额;
        private System.Windows.Forms.TextBox textBox实际付款金额;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit会员卡号;
        private System.Windows.Forms.TextBox textBoxSex;
        private System.Windows.Forms.TextBox textBox姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊卡项业绩;
        private System.Windows.Forms.TextBox textBox订金;
        private System.Windows.Forms.Button button删除员工;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private System.Windows.Forms.TextBox textBox备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务提成;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox欠款;
        private System.Windows.Forms.TextBox textBox上次来店;
        private System.Windows.Forms.TextBox textBox本月消费;
        private System.Windows.Forms.TextBox textBox卡号;
        private System.Windows.Forms.TextBox textBox积分;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button会员进入;
        private System.Windows.Forms.Label label11;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn业绩比例;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.Button button添加员工;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn独立卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn付现金业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套盒业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣套盒业绩;
        private DevExpress.XtraEditors.TextEdit 计消耗TextEdit;
        private DevExpress.XtraEditors.TextEdit 计业绩TextEdit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
    }
}
