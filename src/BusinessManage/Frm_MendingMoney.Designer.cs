namespace BusinessManage
{
    partial class Frm_MendingMoney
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_MendingMoney));
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.计消耗TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.计业绩TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonEdit会员卡号 = new DevExpress.XtraEditors.ButtonEdit();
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
            this.label3 = new System.Windows.Forms.Label();
            this.button会员进入 = new System.Windows.Forms.Button();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn员工编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn职位名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否点客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn服务提成 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn独立卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套盒业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡扣套盒业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonChoosePackage = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxPackageCardMoney = new System.Windows.Forms.TextBox();
            this.textBox实际欠尾 = new System.Windows.Forms.TextBox();
            this.textBox有效期 = new System.Windows.Forms.TextBox();
            this.textBox购买日期 = new System.Windows.Forms.TextBox();
            this.textBoxPackageName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox欠尾 = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.button添加员工 = new System.Windows.Forms.Button();
            this.button删除员工 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit会员卡号.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox欠尾.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(747, 64);
            this.panel1.TabIndex = 3;
            // 
            // textBox备注说明
            // 
            this.textBox备注说明.Location = new System.Drawing.Point(66, 33);
            this.textBox备注说明.Name = "textBox备注说明";
            this.textBox备注说明.Size = new System.Drawing.Size(496, 21);
            this.textBox备注说明.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "备注说明：";
            // 
            // button关闭
            // 
            this.button关闭.Location = new System.Drawing.Point(660, 19);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(75, 23);
            this.button关闭.TabIndex = 27;
            this.button关闭.Text = "关闭";
            this.button关闭.UseVisualStyleBackColor = true;
            this.button关闭.Click += new System.EventHandler(this.button关闭_Click);
            // 
            // button结账
            // 
            this.button结账.Location = new System.Drawing.Point(577, 19);
            this.button结账.Name = "button结账";
            this.button结账.Size = new System.Drawing.Size(75, 23);
            this.button结账.TabIndex = 26;
            this.button结账.Text = "结账";
            this.button结账.UseVisualStyleBackColor = true;
            this.button结账.Click += new System.EventHandler(this.button结账_Click);
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(273, 7);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(99, 21);
            this.dateTimePicker开单日期.TabIndex = 99;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            this.label1.Location = new System.Drawing.Point(5, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "流 水 号：";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox收银单号.Location = new System.Drawing.Point(443, 7);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(119, 21);
            this.textBox收银单号.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(378, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "收银单号：";
            // 
            // 计消耗TextEdit
            // 
            this.计消耗TextEdit.EditValue = 0;
            this.计消耗TextEdit.Location = new System.Drawing.Point(299, 16);
            this.计消耗TextEdit.Name = "计消耗TextEdit";
            this.计消耗TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.计消耗TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计消耗TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计消耗TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计消耗TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计消耗TextEdit.Properties.Mask.EditMask = "N0";
            this.计消耗TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计消耗TextEdit.Size = new System.Drawing.Size(61, 19);
            this.计消耗TextEdit.TabIndex = 104;
            // 
            // 计业绩TextEdit
            // 
            this.计业绩TextEdit.EditValue = 0;
            this.计业绩TextEdit.Location = new System.Drawing.Point(182, 16);
            this.计业绩TextEdit.Name = "计业绩TextEdit";
            this.计业绩TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.计业绩TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计业绩TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计业绩TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计业绩TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计业绩TextEdit.Properties.Mask.EditMask = "N0";
            this.计业绩TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计业绩TextEdit.Size = new System.Drawing.Size(61, 19);
            this.计业绩TextEdit.TabIndex = 103;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(246, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 106;
            this.label21.Text = "计消耗：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(131, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 105;
            this.label23.Text = "计业绩：";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.buttonEdit会员卡号);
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
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.button会员进入);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 64);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(361, 226);
            this.panel3.TabIndex = 10;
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
            // textBox备注
            // 
            this.textBox备注.Location = new System.Drawing.Point(40, 166);
            this.textBox备注.Multiline = true;
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.ReadOnly = true;
            this.textBox备注.Size = new System.Drawing.Size(312, 49);
            this.textBox备注.TabIndex = 14;
            // 
            // textBox订金
            // 
            this.textBox订金.Location = new System.Drawing.Point(198, 135);
            this.textBox订金.Name = "textBox订金";
            this.textBox订金.ReadOnly = true;
            this.textBox订金.Size = new System.Drawing.Size(154, 21);
            this.textBox订金.TabIndex = 12;
            // 
            // textBox欠款
            // 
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
            this.textBox本月消费.Location = new System.Drawing.Point(198, 73);
            this.textBox本月消费.Name = "textBox本月消费";
            this.textBox本月消费.ReadOnly = true;
            this.textBox本月消费.Size = new System.Drawing.Size(154, 21);
            this.textBox本月消费.TabIndex = 11;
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "备注：";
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
            this.label8.Text = "消费次数：";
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
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 290);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(747, 158);
            this.gridControl2.TabIndex = 12;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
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
            this.gridColumn套盒业绩,
            this.gridColumn卡扣套盒业绩,
            this.gridColumn特殊卡项业绩,
            this.gridColumn其它业绩,
            this.gridColumn1});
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
            // gridColumn业绩比例
            // 
            this.gridColumn业绩比例.Caption = "业绩比例";
            this.gridColumn业绩比例.DisplayFormat.FormatString = "N1";
            this.gridColumn业绩比例.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn业绩比例.FieldName = "业绩比例";
            this.gridColumn业绩比例.Name = "gridColumn业绩比例";
            this.gridColumn业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn业绩比例.Visible = true;
            this.gridColumn业绩比例.VisibleIndex = 4;
            this.gridColumn业绩比例.Width = 60;
            // 
            // gridColumn服务提成
            // 
            this.gridColumn服务提成.Caption = "服务提成";
            this.gridColumn服务提成.DisplayFormat.FormatString = "N1";
            this.gridColumn服务提成.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn服务提成.FieldName = "服务提成";
            this.gridColumn服务提成.Name = "gridColumn服务提成";
            this.gridColumn服务提成.Visible = true;
            this.gridColumn服务提成.VisibleIndex = 5;
            this.gridColumn服务提成.Width = 60;
            // 
            // gridColumn卡项业绩
            // 
            this.gridColumn卡项业绩.Caption = "卡项业绩";
            this.gridColumn卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡项业绩.FieldName = "卡项业绩";
            this.gridColumn卡项业绩.Name = "gridColumn卡项业绩";
            this.gridColumn卡项业绩.Visible = true;
            this.gridColumn卡项业绩.VisibleIndex = 6;
            this.gridColumn卡项业绩.Width = 60;
            // 
            // gridColumn独立卡项业绩
            // 
            this.gridColumn独立卡项业绩.Caption = "独立卡项业绩";
            this.gridColumn独立卡项业绩.FieldName = "独立卡项业绩";
            this.gridColumn独立卡项业绩.Name = "gridColumn独立卡项业绩";
            this.gridColumn独立卡项业绩.Visible = true;
            this.gridColumn独立卡项业绩.VisibleIndex = 7;
            // 
            // gridColumn套盒业绩
            // 
            this.gridColumn套盒业绩.Caption = "套盒业绩";
            this.gridColumn套盒业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn套盒业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn套盒业绩.FieldName = "套盒业绩";
            this.gridColumn套盒业绩.Name = "gridColumn套盒业绩";
            this.gridColumn套盒业绩.Visible = true;
            this.gridColumn套盒业绩.VisibleIndex = 8;
            // 
            // gridColumn卡扣套盒业绩
            // 
            this.gridColumn卡扣套盒业绩.Caption = "卡扣套盒业绩";
            this.gridColumn卡扣套盒业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡扣套盒业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡扣套盒业绩.FieldName = "卡扣套盒业绩";
            this.gridColumn卡扣套盒业绩.Name = "gridColumn卡扣套盒业绩";
            this.gridColumn卡扣套盒业绩.Visible = true;
            this.gridColumn卡扣套盒业绩.VisibleIndex = 9;
            // 
            // gridColumn特殊卡项业绩
            // 
            this.gridColumn特殊卡项业绩.Caption = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn特殊卡项业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn特殊卡项业绩.FieldName = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Name = "gridColumn特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Visible = true;
            this.gridColumn特殊卡项业绩.VisibleIndex = 10;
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
            this.gridColumn其它业绩.VisibleIndex = 11;
            this.gridColumn其它业绩.Width = 60;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "产品业绩";
            this.gridColumn1.DisplayFormat.FormatString = "N1";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "产品业绩";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 12;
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxPackageCardMoney);
            this.groupBox2.Controls.Add(this.textBox实际欠尾);
            this.groupBox2.Controls.Add(this.textBox有效期);
            this.groupBox2.Controls.Add(this.textBox购买日期);
            this.groupBox2.Controls.Add(this.textBoxPackageName);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(5, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(371, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "套餐信息";
            // 
            // textBoxPackageCardMoney
            // 
            this.textBoxPackageCardMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBoxPackageCardMoney.Location = new System.Drawing.Point(66, 44);
            this.textBoxPackageCardMoney.Name = "textBoxPackageCardMoney";
            this.textBoxPackageCardMoney.ReadOnly = true;
            this.textBoxPackageCardMoney.Size = new System.Drawing.Size(116, 21);
            this.textBoxPackageCardMoney.TabIndex = 2;
            // 
            // textBox实际欠尾
            // 
            this.textBox实际欠尾.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox实际欠尾.Location = new System.Drawing.Point(249, 44);
            this.textBox实际欠尾.Name = "textBox实际欠尾";
            this.textBox实际欠尾.ReadOnly = true;
            this.textBox实际欠尾.Size = new System.Drawing.Size(116, 21);
            this.textBox实际欠尾.TabIndex = 2;
            // 
            // textBox有效期
            // 
            this.textBox有效期.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox有效期.Location = new System.Drawing.Point(249, 70);
            this.textBox有效期.Name = "textBox有效期";
            this.textBox有效期.ReadOnly = true;
            this.textBox有效期.Size = new System.Drawing.Size(116, 21);
            this.textBox有效期.TabIndex = 2;
            // 
            // textBox购买日期
            // 
            this.textBox购买日期.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox购买日期.Location = new System.Drawing.Point(66, 70);
            this.textBox购买日期.Name = "textBox购买日期";
            this.textBox购买日期.ReadOnly = true;
            this.textBox购买日期.Size = new System.Drawing.Size(116, 21);
            this.textBox购买日期.TabIndex = 2;
            // 
            // textBoxPackageName
            // 
            this.textBoxPackageName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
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
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(186, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "当前欠尾：";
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
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 75);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "购买日期：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.计消耗TextEdit);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.textBox欠尾);
            this.groupBox3.Controls.Add(this.计业绩TextEdit);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Location = new System.Drawing.Point(5, 143);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(371, 45);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // textBox欠尾
            // 
            this.textBox欠尾.EditValue = 0;
            this.textBox欠尾.Location = new System.Drawing.Point(67, 16);
            this.textBox欠尾.Name = "textBox欠尾";
            this.textBox欠尾.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox欠尾.Properties.Appearance.Options.UseBackColor = true;
            this.textBox欠尾.Properties.Appearance.Options.UseTextOptions = true;
            this.textBox欠尾.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textBox欠尾.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textBox欠尾.Properties.Mask.EditMask = "N0";
            this.textBox欠尾.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textBox欠尾.Size = new System.Drawing.Size(61, 19);
            this.textBox欠尾.TabIndex = 3;
            this.textBox欠尾.Leave += new System.EventHandler(this.textBox欠尾_Leave);
            this.textBox欠尾.TextChanged += new System.EventHandler(this.textBox欠尾_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "实补尾款：";
            // 
            // button添加员工
            // 
            this.button添加员工.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button添加员工.Location = new System.Drawing.Point(6, 194);
            this.button添加员工.Name = "button添加员工";
            this.button添加员工.Size = new System.Drawing.Size(112, 23);
            this.button添加员工.TabIndex = 28;
            this.button添加员工.Text = "添加员工业绩";
            this.button添加员工.UseVisualStyleBackColor = true;
            this.button添加员工.Click += new System.EventHandler(this.button添加员工_Click);
            // 
            // button删除员工
            // 
            this.button删除员工.Location = new System.Drawing.Point(144, 194);
            this.button删除员工.Name = "button删除员工";
            this.button删除员工.Size = new System.Drawing.Size(112, 23);
            this.button删除员工.TabIndex = 29;
            this.button删除员工.Text = "删除员工业绩";
            this.button删除员工.UseVisualStyleBackColor = true;
            this.button删除员工.Click += new System.EventHandler(this.button删除员工_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button删除员工);
            this.groupBox1.Controls.Add(this.button添加员工);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.buttonChoosePackage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(361, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 226);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // Frm_MendingMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 448);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_MendingMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "补尾款";
            this.Load += new System.EventHandler(this.Frm_MendingMoney_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit会员卡号.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox欠尾.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit会员卡号;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button会员进入;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn业绩比例;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务提成;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private System.Windows.Forms.Button buttonChoosePackage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxPackageCardMoney;
        private System.Windows.Forms.TextBox textBox有效期;
        private System.Windows.Forms.TextBox textBox购买日期;
        private System.Windows.Forms.TextBox textBoxPackageName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.TextEdit textBox欠尾;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button添加员工;
        private System.Windows.Forms.Button button删除员工;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox实际欠尾;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn独立卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套盒业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣套盒业绩;
        private DevExpress.XtraEditors.TextEdit 计消耗TextEdit;
        private DevExpress.XtraEditors.TextEdit 计业绩TextEdit;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
