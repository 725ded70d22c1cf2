namespace BusinessManage.ZhuanKa
{
    partial class MemberZhuanKa
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberZhuanKa));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox上次来店 = new System.Windows.Forms.TextBox();
            this.textBox订金 = new System.Windows.Forms.TextBox();
            this.textBox欠款 = new System.Windows.Forms.TextBox();
            this.textBox积分 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox备注 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox性别 = new System.Windows.Forms.TextBox();
            this.textBox会员卡号 = new System.Windows.Forms.TextBox();
            this.textBox编号 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox卡表面号 = new System.Windows.Forms.TextBox();
            this.textBox姓名 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐类型说明 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn尾款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn使用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn已用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目折扣 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品折扣 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn允许充值 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn充值折率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn购买日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn使用期限类型说明 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn有效期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可欠款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可欠款比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn补尾期限 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可转卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可转卡比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可消费赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn提醒比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn分店编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn转卡金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.计消耗TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.计业绩TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new System.Windows.Forms.Label();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.label24 = new System.Windows.Forms.Label();
            this.simpleButtonMondify = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.扣卡类别折扣设置Button = new System.Windows.Forms.Button();
            this.buttonSearchPackage = new System.Windows.Forms.Button();
            this.添加员工业绩Button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox套餐类型 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox套餐名称 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox卡内金额 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox消耗比例 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox套餐备注 = new System.Windows.Forms.TextBox();
            this.textBox限制次数 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox销售价格 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox套餐编号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox备注说明 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dateTimePicker开单日期 = new System.Windows.Forms.DateTimePicker();
            this.textBox流水号 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox收银单号 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox上次来店);
            this.groupBox1.Controls.Add(this.textBox订金);
            this.groupBox1.Controls.Add(this.textBox欠款);
            this.groupBox1.Controls.Add(this.textBox积分);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox备注);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox性别);
            this.groupBox1.Controls.Add(this.textBox会员卡号);
            this.groupBox1.Controls.Add(this.textBox编号);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox卡表面号);
            this.groupBox1.Controls.Add(this.textBox姓名);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(909, 82);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员信息";
            // 
            // textBox上次来店
            // 
            this.textBox上次来店.BackColor = System.Drawing.Color.OldLace;
            this.textBox上次来店.Location = new System.Drawing.Point(341, 51);
            this.textBox上次来店.Name = "textBox上次来店";
            this.textBox上次来店.ReadOnly = true;
            this.textBox上次来店.Size = new System.Drawing.Size(88, 23);
            this.textBox上次来店.TabIndex = 29;
            this.textBox上次来店.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox订金
            // 
            this.textBox订金.BackColor = System.Drawing.Color.OldLace;
            this.textBox订金.ForeColor = System.Drawing.Color.Red;
            this.textBox订金.Location = new System.Drawing.Point(185, 51);
            this.textBox订金.Name = "textBox订金";
            this.textBox订金.ReadOnly = true;
            this.textBox订金.Size = new System.Drawing.Size(82, 23);
            this.textBox订金.TabIndex = 29;
            this.textBox订金.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox欠款
            // 
            this.textBox欠款.BackColor = System.Drawing.Color.OldLace;
            this.textBox欠款.ForeColor = System.Drawing.Color.Blue;
            this.textBox欠款.Location = new System.Drawing.Point(57, 51);
            this.textBox欠款.Name = "textBox欠款";
            this.textBox欠款.ReadOnly = true;
            this.textBox欠款.Size = new System.Drawing.Size(78, 23);
            this.textBox欠款.TabIndex = 29;
            this.textBox欠款.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox积分
            // 
            this.textBox积分.BackColor = System.Drawing.Color.OldLace;
            this.textBox积分.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox积分.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox积分.ForeColor = System.Drawing.Color.Blue;
            this.textBox积分.Location = new System.Drawing.Point(719, 22);
            this.textBox积分.Name = "textBox积分";
            this.textBox积分.ReadOnly = true;
            this.textBox积分.Size = new System.Drawing.Size(178, 21);
            this.textBox积分.TabIndex = 40;
            this.textBox积分.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(649, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 39;
            this.label7.Text = "本月消费：";
            // 
            // textBox备注
            // 
            this.textBox备注.BackColor = System.Drawing.Color.OldLace;
            this.textBox备注.Location = new System.Drawing.Point(479, 51);
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.ReadOnly = true;
            this.textBox备注.Size = new System.Drawing.Size(418, 23);
            this.textBox备注.TabIndex = 38;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(433, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 37;
            this.label11.Text = "备注：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(138, 56);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 32;
            this.label15.Text = "订金：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(271, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 33;
            this.label10.Text = "上次来店：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 31;
            this.label9.Text = "欠款：";
            // 
            // textBox性别
            // 
            this.textBox性别.BackColor = System.Drawing.Color.OldLace;
            this.textBox性别.Location = new System.Drawing.Point(605, 22);
            this.textBox性别.Name = "textBox性别";
            this.textBox性别.ReadOnly = true;
            this.textBox性别.Size = new System.Drawing.Size(43, 23);
            this.textBox性别.TabIndex = 27;
            this.textBox性别.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox会员卡号
            // 
            this.textBox会员卡号.BackColor = System.Drawing.Color.OldLace;
            this.textBox会员卡号.Location = new System.Drawing.Point(185, 22);
            this.textBox会员卡号.Name = "textBox会员卡号";
            this.textBox会员卡号.ReadOnly = true;
            this.textBox会员卡号.Size = new System.Drawing.Size(82, 23);
            this.textBox会员卡号.TabIndex = 28;
            this.textBox会员卡号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox编号
            // 
            this.textBox编号.BackColor = System.Drawing.Color.OldLace;
            this.textBox编号.Location = new System.Drawing.Point(57, 22);
            this.textBox编号.Name = "textBox编号";
            this.textBox编号.ReadOnly = true;
            this.textBox编号.Size = new System.Drawing.Size(78, 23);
            this.textBox编号.TabIndex = 29;
            this.textBox编号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(559, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 22;
            this.label13.Text = "性别：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "编号：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(138, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 23;
            this.label12.Text = "卡号：";
            // 
            // textBox卡表面号
            // 
            this.textBox卡表面号.BackColor = System.Drawing.Color.OldLace;
            this.textBox卡表面号.Location = new System.Drawing.Point(341, 22);
            this.textBox卡表面号.Name = "textBox卡表面号";
            this.textBox卡表面号.ReadOnly = true;
            this.textBox卡表面号.Size = new System.Drawing.Size(88, 23);
            this.textBox卡表面号.TabIndex = 30;
            this.textBox卡表面号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox姓名
            // 
            this.textBox姓名.BackColor = System.Drawing.Color.OldLace;
            this.textBox姓名.Location = new System.Drawing.Point(479, 22);
            this.textBox姓名.Name = "textBox姓名";
            this.textBox姓名.ReadOnly = true;
            this.textBox姓名.Size = new System.Drawing.Size(78, 23);
            this.textBox姓名.TabIndex = 26;
            this.textBox姓名.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(271, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 25;
            this.label5.Text = "卡表面号：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(433, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 24;
            this.label6.Text = "姓名：";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(376, 152);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(533, 195);
            this.gridControl1.TabIndex = 9;
            this.toolTip1.SetToolTip(this.gridControl1, "双击选择要转卡的卡项");
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn套餐编号,
            this.gridColumn套餐名称,
            this.gridColumn套餐类型说明,
            this.gridColumn套餐金额,
            this.gridColumn尾款,
            this.gridColumn项目金额,
            this.gridColumn产品金额,
            this.gridColumn使用次数,
            this.gridColumn已用次数,
            this.gridColumn项目折扣,
            this.gridColumn产品折扣,
            this.gridColumn消耗比例,
            this.gridColumn允许充值,
            this.gridColumn充值折率,
            this.gridColumn购买日期,
            this.gridColumn使用期限类型说明,
            this.gridColumn有效期,
            this.gridColumn可欠款,
            this.gridColumn可欠款比率,
            this.gridColumn补尾期限,
            this.gridColumn可转卡,
            this.gridColumn可转卡比率,
            this.gridColumn可消费赠送,
            this.gridColumn提醒比率,
            this.gridColumn分店编号,
            this.gridColumn备注});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "是否赠送";
            this.gridColumn1.FieldName = "是否赠送";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn套餐编号
            // 
            this.gridColumn套餐编号.Caption = "套餐编号";
            this.gridColumn套餐编号.FieldName = "套餐编号";
            this.gridColumn套餐编号.Name = "gridColumn套餐编号";
            this.gridColumn套餐编号.SummaryItem.DisplayFormat = "总计：{0}";
            this.gridColumn套餐编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn套餐编号.Visible = true;
            this.gridColumn套餐编号.VisibleIndex = 1;
            // 
            // gridColumn套餐名称
            // 
            this.gridColumn套餐名称.Caption = "套餐名称";
            this.gridColumn套餐名称.FieldName = "套餐名称";
            this.gridColumn套餐名称.Name = "gridColumn套餐名称";
            this.gridColumn套餐名称.Visible = true;
            this.gridColumn套餐名称.VisibleIndex = 2;
            // 
            // gridColumn套餐类型说明
            // 
            this.gridColumn套餐类型说明.Caption = "类型";
            this.gridColumn套餐类型说明.FieldName = "套餐类型说明";
            this.gridColumn套餐类型说明.Name = "gridColumn套餐类型说明";
            this.gridColumn套餐类型说明.Visible = true;
            this.gridColumn套餐类型说明.VisibleIndex = 3;
            // 
            // gridColumn套餐金额
            // 
            this.gridColumn套餐金额.Caption = "套餐金额";
            this.gridColumn套餐金额.FieldName = "卡内金额";
            this.gridColumn套餐金额.Name = "gridColumn套餐金额";
            this.gridColumn套餐金额.SummaryItem.DisplayFormat = "{0:c0}";
            this.gridColumn套餐金额.SummaryItem.FieldName = "套餐金额";
            this.gridColumn套餐金额.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn套餐金额.Visible = true;
            this.gridColumn套餐金额.VisibleIndex = 4;
            // 
            // gridColumn尾款
            // 
            this.gridColumn尾款.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn尾款.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn尾款.Caption = "尾款";
            this.gridColumn尾款.FieldName = "尾款";
            this.gridColumn尾款.Name = "gridColumn尾款";
            this.gridColumn尾款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn尾款.Visible = true;
            this.gridColumn尾款.VisibleIndex = 5;
            // 
            // gridColumn项目金额
            // 
            this.gridColumn项目金额.Caption = "项目金额";
            this.gridColumn项目金额.DisplayFormat.FormatString = "n1";
            this.gridColumn项目金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn项目金额.FieldName = "项目金额";
            this.gridColumn项目金额.Name = "gridColumn项目金额";
            this.gridColumn项目金额.Visible = true;
            this.gridColumn项目金额.VisibleIndex = 6;
            // 
            // gridColumn产品金额
            // 
            this.gridColumn产品金额.Caption = "产品金额";
            this.gridColumn产品金额.DisplayFormat.FormatString = "n1";
            this.gridColumn产品金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品金额.FieldName = "产品金额";
            this.gridColumn产品金额.Name = "gridColumn产品金额";
            this.gridColumn产品金额.Visible = true;
            this.gridColumn产品金额.VisibleIndex = 7;
            // 
            // gridColumn使用次数
            // 
            this.gridColumn使用次数.Caption = "限制次数";
            this.gridColumn使用次数.FieldName = "使用次数";
            this.gridColumn使用次数.Name = "gridColumn使用次数";
            this.gridColumn使用次数.Visible = true;
            this.gridColumn使用次数.VisibleIndex = 8;
            // 
            // gridColumn已用次数
            // 
            this.gridColumn已用次数.Caption = "已用次数";
            this.gridColumn已用次数.FieldName = "已用次数";
            this.gridColumn已用次数.Name = "gridColumn已用次数";
            this.gridColumn已用次数.Visible = true;
            this.gridColumn已用次数.VisibleIndex = 9;
            // 
            // gridColumn项目折扣
            // 
            this.gridColumn项目折扣.Caption = "项目折扣";
            this.gridColumn项目折扣.DisplayFormat.FormatString = "n2";
            this.gridColumn项目折扣.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn项目折扣.FieldName = "项目折扣";
            this.gridColumn项目折扣.Name = "gridColumn项目折扣";
            // 
            // gridColumn产品折扣
            // 
            this.gridColumn产品折扣.Caption = "产品折扣";
            this.gridColumn产品折扣.DisplayFormat.FormatString = "n2";
            this.gridColumn产品折扣.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品折扣.FieldName = "产品折扣";
            this.gridColumn产品折扣.Name = "gridColumn产品折扣";
            // 
            // gridColumn消耗比例
            // 
            this.gridColumn消耗比例.Caption = "消耗比例";
            this.gridColumn消耗比例.DisplayFormat.FormatString = "n2";
            this.gridColumn消耗比例.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn消耗比例.FieldName = "消耗比例";
            this.gridColumn消耗比例.Name = "gridColumn消耗比例";
            this.gridColumn消耗比例.Visible = true;
            this.gridColumn消耗比例.VisibleIndex = 10;
            // 
            // gridColumn允许充值
            // 
            this.gridColumn允许充值.Caption = "是否可充值";
            this.gridColumn允许充值.FieldName = "允许充值";
            this.gridColumn允许充值.Name = "gridColumn允许充值";
            this.gridColumn允许充值.Visible = true;
            this.gridColumn允许充值.VisibleIndex = 11;
            // 
            // gridColumn充值折率
            // 
            this.gridColumn充值折率.Caption = "充值折率";
            this.gridColumn充值折率.DisplayFormat.FormatString = "n2";
            this.gridColumn充值折率.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn充值折率.FieldName = "充值折率";
            this.gridColumn充值折率.Name = "gridColumn充值折率";
            this.gridColumn充值折率.Visible = true;
            this.gridColumn充值折率.VisibleIndex = 12;
            // 
            // gridColumn购买日期
            // 
            this.gridColumn购买日期.Caption = "购买日期";
            this.gridColumn购买日期.DisplayFormat.FormatString = "d";
            this.gridColumn购买日期.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn购买日期.FieldName = "购买日期";
            this.gridColumn购买日期.Name = "gridColumn购买日期";
            this.gridColumn购买日期.Visible = true;
            this.gridColumn购买日期.VisibleIndex = 13;
            // 
            // gridColumn使用期限类型说明
            // 
            this.gridColumn使用期限类型说明.Caption = "期限类型";
            this.gridColumn使用期限类型说明.FieldName = "使用期限类型说明";
            this.gridColumn使用期限类型说明.Name = "gridColumn使用期限类型说明";
            this.gridColumn使用期限类型说明.Visible = true;
            this.gridColumn使用期限类型说明.VisibleIndex = 14;
            // 
            // gridColumn有效期
            // 
            this.gridColumn有效期.Caption = "有效期";
            this.gridColumn有效期.FieldName = "有效期限";
            this.gridColumn有效期.Name = "gridColumn有效期";
            this.gridColumn有效期.Visible = true;
            this.gridColumn有效期.VisibleIndex = 15;
            // 
            // gridColumn可欠款
            // 
            this.gridColumn可欠款.Caption = "是否可欠款";
            this.gridColumn可欠款.FieldName = "可欠款";
            this.gridColumn可欠款.Name = "gridColumn可欠款";
            this.gridColumn可欠款.Visible = true;
            this.gridColumn可欠款.VisibleIndex = 16;
            // 
            // gridColumn可欠款比率
            // 
            this.gridColumn可欠款比率.Caption = "可欠款比率";
            this.gridColumn可欠款比率.FieldName = "可欠款比率";
            this.gridColumn可欠款比率.Name = "gridColumn可欠款比率";
            this.gridColumn可欠款比率.Visible = true;
            this.gridColumn可欠款比率.VisibleIndex = 17;
            // 
            // gridColumn补尾期限
            // 
            this.gridColumn补尾期限.Caption = "补尾期限";
            this.gridColumn补尾期限.FieldName = "补尾期限";
            this.gridColumn补尾期限.Name = "gridColumn补尾期限";
            this.gridColumn补尾期限.Visible = true;
            this.gridColumn补尾期限.VisibleIndex = 18;
            // 
            // gridColumn可转卡
            // 
            this.gridColumn可转卡.Caption = "是否可转卡";
            this.gridColumn可转卡.FieldName = "可转卡";
            this.gridColumn可转卡.Name = "gridColumn可转卡";
            this.gridColumn可转卡.Visible = true;
            this.gridColumn可转卡.VisibleIndex = 19;
            // 
            // gridColumn可转卡比率
            // 
            this.gridColumn可转卡比率.Caption = "可转卡比率";
            this.gridColumn可转卡比率.FieldName = "可转卡比率";
            this.gridColumn可转卡比率.Name = "gridColumn可转卡比率";
            this.gridColumn可转卡比率.Visible = true;
            this.gridColumn可转卡比率.VisibleIndex = 20;
            // 
            // gridColumn可消费赠送
            // 
            this.gridColumn可消费赠送.Caption = "可消费赠送";
            this.gridColumn可消费赠送.FieldName = "可消费赠送";
            this.gridColumn可消费赠送.Name = "gridColumn可消费赠送";
            this.gridColumn可消费赠送.Visible = true;
            this.gridColumn可消费赠送.VisibleIndex = 21;
            // 
            // gridColumn提醒比率
            // 
            this.gridColumn提醒比率.Caption = "提醒比率";
            this.gridColumn提醒比率.FieldName = "提醒比率";
            this.gridColumn提醒比率.Name = "gridColumn提醒比率";
            this.gridColumn提醒比率.Visible = true;
            this.gridColumn提醒比率.VisibleIndex = 22;
            // 
            // gridColumn分店编号
            // 
            this.gridColumn分店编号.Caption = "购买会所";
            this.gridColumn分店编号.FieldName = "分店编号";
            this.gridColumn分店编号.Name = "gridColumn分店编号";
            this.gridColumn分店编号.Visible = true;
            this.gridColumn分店编号.VisibleIndex = 23;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 24;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridControl2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 347);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(909, 198);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "打包的卡项";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl2.EmbeddedNavigator
            // 
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(3, 55);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(903, 140);
            this.gridControl2.TabIndex = 10;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn转卡金额});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupPanelText = " ";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.DoubleClick += new System.EventHandler(this.gridView2_DoubleClick);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "套餐编号";
            this.gridColumn8.FieldName = "套餐编号";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.SummaryItem.DisplayFormat = "总计：{0}";
            this.gridColumn8.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "套餐名称";
            this.gridColumn9.FieldName = "套餐名称";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "套餐金额";
            this.gridColumn11.FieldName = "卡内金额";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "限制次数";
            this.gridColumn15.FieldName = "使用次数";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "已用次数";
            this.gridColumn16.FieldName = "已用次数";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn转卡金额
            // 
            this.gridColumn转卡金额.Caption = "转卡金额";
            this.gridColumn转卡金额.FieldName = "待转卡金额";
            this.gridColumn转卡金额.Name = "gridColumn转卡金额";
            this.gridColumn转卡金额.SummaryItem.DisplayFormat = "{0:c0}";
            this.gridColumn转卡金额.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn转卡金额.Visible = true;
            this.gridColumn转卡金额.VisibleIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.计消耗TextEdit);
            this.panel1.Controls.Add(this.计业绩TextEdit);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.simpleButtonDelete);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.simpleButtonMondify);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(903, 36);
            this.panel1.TabIndex = 2;
            // 
            // 计消耗TextEdit
            // 
            this.计消耗TextEdit.EditValue = 0;
            this.计消耗TextEdit.Location = new System.Drawing.Point(674, 9);
            this.计消耗TextEdit.Name = "计消耗TextEdit";
            this.计消耗TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.计消耗TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计消耗TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计消耗TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计消耗TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计消耗TextEdit.Properties.Mask.EditMask = "N0";
            this.计消耗TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计消耗TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计消耗TextEdit.TabIndex = 112;
            this.计消耗TextEdit.ToolTip = "如果两者都不填写，则系统自动计算业绩和消耗";
            this.计消耗TextEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // 计业绩TextEdit
            // 
            this.计业绩TextEdit.EditValue = 0;
            this.计业绩TextEdit.Location = new System.Drawing.Point(537, 9);
            this.计业绩TextEdit.Name = "计业绩TextEdit";
            this.计业绩TextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.计业绩TextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.计业绩TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.计业绩TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计业绩TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.计业绩TextEdit.Properties.Mask.EditMask = "N0";
            this.计业绩TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.计业绩TextEdit.Size = new System.Drawing.Size(79, 19);
            this.计业绩TextEdit.TabIndex = 111;
            this.计业绩TextEdit.ToolTip = "如果两者都不填写，则系统自动计算业绩和消耗";
            this.计业绩TextEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(216, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(210, 18);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "双击上面列表，选择要转的卡项";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(619, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 14);
            this.label23.TabIndex = 114;
            this.label23.Text = "计消耗：";
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Location = new System.Drawing.Point(99, 5);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(92, 25);
            this.simpleButtonDelete.TabIndex = 1;
            this.simpleButtonDelete.Text = "删除";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(484, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 14);
            this.label24.TabIndex = 113;
            this.label24.Text = "计业绩：";
            // 
            // simpleButtonMondify
            // 
            this.simpleButtonMondify.Location = new System.Drawing.Point(7, 5);
            this.simpleButtonMondify.Name = "simpleButtonMondify";
            this.simpleButtonMondify.Size = new System.Drawing.Size(92, 25);
            this.simpleButtonMondify.TabIndex = 1;
            this.simpleButtonMondify.Text = "修改";
            this.simpleButtonMondify.Click += new System.EventHandler(this.simpleButtonMondify_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(762, 15);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(87, 25);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(669, 15);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(87, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "结账";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.扣卡类别折扣设置Button);
            this.groupBox3.Controls.Add(this.buttonSearchPackage);
            this.groupBox3.Controls.Add(this.添加员工业绩Button);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(0, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(376, 195);
            this.groupBox3.TabIndex = 36;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选择要升级的套餐";
            // 
            // 扣卡类别折扣设置Button
            // 
            this.扣卡类别折扣设置Button.Enabled = false;
            this.扣卡类别折扣设置Button.Location = new System.Drawing.Point(102, 18);
            this.扣卡类别折扣设置Button.Name = "扣卡类别折扣设置Button";
            this.扣卡类别折扣设置Button.Size = new System.Drawing.Size(125, 23);
            this.扣卡类别折扣设置Button.TabIndex = 3;
            this.扣卡类别折扣设置Button.Text = "设置类别折扣...";
            this.toolTip1.SetToolTip(this.扣卡类别折扣设置Button, "设置消耗该套餐时的产品和项目类别折扣");
            this.扣卡类别折扣设置Button.UseVisualStyleBackColor = true;
            this.扣卡类别折扣设置Button.Click += new System.EventHandler(this.扣卡类别折扣设置Button_Click);
            // 
            // buttonSearchPackage
            // 
            this.buttonSearchPackage.Location = new System.Drawing.Point(8, 18);
            this.buttonSearchPackage.Name = "buttonSearchPackage";
            this.buttonSearchPackage.Size = new System.Drawing.Size(94, 23);
            this.buttonSearchPackage.TabIndex = 0;
            this.buttonSearchPackage.Text = "选择套餐...";
            this.buttonSearchPackage.UseVisualStyleBackColor = true;
            this.buttonSearchPackage.Click += new System.EventHandler(this.buttonSearchPackage_Click);
            // 
            // 添加员工业绩Button
            // 
            this.添加员工业绩Button.Enabled = false;
            this.添加员工业绩Button.Location = new System.Drawing.Point(249, 18);
            this.添加员工业绩Button.Name = "添加员工业绩Button";
            this.添加员工业绩Button.Size = new System.Drawing.Size(120, 23);
            this.添加员工业绩Button.TabIndex = 2;
            this.添加员工业绩Button.Text = "添加员工业绩...";
            this.添加员工业绩Button.UseVisualStyleBackColor = true;
            this.添加员工业绩Button.Click += new System.EventHandler(this.添加员工业绩Button_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox套餐类型);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.textBox套餐名称);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.textBox卡内金额);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox消耗比例);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBox套餐备注);
            this.groupBox4.Controls.Add(this.textBox限制次数);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBox销售价格);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.textBox套餐编号);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(3, 44);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(368, 145);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            // 
            // textBox套餐类型
            // 
            this.textBox套餐类型.BackColor = System.Drawing.Color.White;
            this.textBox套餐类型.Location = new System.Drawing.Point(257, 17);
            this.textBox套餐类型.Name = "textBox套餐类型";
            this.textBox套餐类型.ReadOnly = true;
            this.textBox套餐类型.Size = new System.Drawing.Size(98, 23);
            this.textBox套餐类型.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(187, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "套餐类型：";
            // 
            // textBox套餐名称
            // 
            this.textBox套餐名称.BackColor = System.Drawing.Color.White;
            this.textBox套餐名称.Location = new System.Drawing.Point(79, 48);
            this.textBox套餐名称.Name = "textBox套餐名称";
            this.textBox套餐名称.ReadOnly = true;
            this.textBox套餐名称.Size = new System.Drawing.Size(276, 23);
            this.textBox套餐名称.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "套餐名称：";
            // 
            // textBox卡内金额
            // 
            this.textBox卡内金额.BackColor = System.Drawing.Color.White;
            this.textBox卡内金额.Location = new System.Drawing.Point(257, 80);
            this.textBox卡内金额.Name = "textBox卡内金额";
            this.textBox卡内金额.ReadOnly = true;
            this.textBox卡内金额.Size = new System.Drawing.Size(98, 23);
            this.textBox卡内金额.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(187, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "卡内金额：";
            // 
            // textBox消耗比例
            // 
            this.textBox消耗比例.BackColor = System.Drawing.Color.White;
            this.textBox消耗比例.Location = new System.Drawing.Point(257, 112);
            this.textBox消耗比例.Name = "textBox消耗比例";
            this.textBox消耗比例.ReadOnly = true;
            this.textBox消耗比例.Size = new System.Drawing.Size(98, 23);
            this.textBox消耗比例.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(187, 116);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 14);
            this.label17.TabIndex = 5;
            this.label17.Text = "消耗比例：";
            // 
            // textBox套餐备注
            // 
            this.textBox套餐备注.BackColor = System.Drawing.Color.White;
            this.textBox套餐备注.Location = new System.Drawing.Point(79, 146);
            this.textBox套餐备注.Multiline = true;
            this.textBox套餐备注.Name = "textBox套餐备注";
            this.textBox套餐备注.ReadOnly = true;
            this.textBox套餐备注.Size = new System.Drawing.Size(276, 40);
            this.textBox套餐备注.TabIndex = 15;
            this.textBox套餐备注.Visible = false;
            // 
            // textBox限制次数
            // 
            this.textBox限制次数.BackColor = System.Drawing.Color.White;
            this.textBox限制次数.Location = new System.Drawing.Point(79, 112);
            this.textBox限制次数.Name = "textBox限制次数";
            this.textBox限制次数.ReadOnly = true;
            this.textBox限制次数.Size = new System.Drawing.Size(98, 23);
            this.textBox限制次数.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(37, 151);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 14);
            this.label18.TabIndex = 4;
            this.label18.Text = "备注：";
            this.label18.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 116);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 4;
            this.label16.Text = "限制次数：";
            // 
            // textBox销售价格
            // 
            this.textBox销售价格.BackColor = System.Drawing.Color.White;
            this.textBox销售价格.Location = new System.Drawing.Point(79, 80);
            this.textBox销售价格.Name = "textBox销售价格";
            this.textBox销售价格.ReadOnly = true;
            this.textBox销售价格.Size = new System.Drawing.Size(98, 23);
            this.textBox销售价格.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 6;
            this.label8.Text = "销售价格：";
            // 
            // textBox套餐编号
            // 
            this.textBox套餐编号.BackColor = System.Drawing.Color.White;
            this.textBox套餐编号.Location = new System.Drawing.Point(79, 17);
            this.textBox套餐编号.Name = "textBox套餐编号";
            this.textBox套餐编号.ReadOnly = true;
            this.textBox套餐编号.Size = new System.Drawing.Size(98, 23);
            this.textBox套餐编号.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "套餐编号：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonClose);
            this.panel2.Controls.Add(this.textBox备注说明);
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.dateTimePicker开单日期);
            this.panel2.Controls.Add(this.textBox流水号);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.textBox收银单号);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(909, 70);
            this.panel2.TabIndex = 37;
            // 
            // textBox备注说明
            // 
            this.textBox备注说明.Location = new System.Drawing.Point(71, 39);
            this.textBox备注说明.Name = "textBox备注说明";
            this.textBox备注说明.Size = new System.Drawing.Size(569, 23);
            this.textBox备注说明.TabIndex = 110;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 14);
            this.label19.TabIndex = 109;
            this.label19.Text = "备注：";
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(302, 10);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(125, 23);
            this.dateTimePicker开单日期.TabIndex = 1;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox流水号.Location = new System.Drawing.Point(71, 10);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(161, 23);
            this.textBox流水号.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(234, 15);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 103;
            this.label20.Text = "开单日期：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(5, 15);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 104;
            this.label21.Text = "流 水 号：";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox收银单号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox收银单号.Location = new System.Drawing.Point(502, 10);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(138, 23);
            this.textBox收银单号.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(427, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 14);
            this.label22.TabIndex = 105;
            this.label22.Text = "收银单号：";
            // 
            // MemberZhuanKa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 545);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberZhuanKa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打包转卡       ";
            this.Load += new System.EventHandler(this.MemberZhuanKa_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.计消耗TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.计业绩TextEdit.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TextBox textBox性别;
        private System.Windows.Forms.TextBox textBox会员卡号;
        private System.Windows.Forms.TextBox textBox编号;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox卡表面号;
        private System.Windows.Forms.TextBox textBox姓名;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox备注;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox积分;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox上次来店;
        private System.Windows.Forms.TextBox textBox订金;
        private System.Windows.Forms.TextBox textBox欠款;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMondify;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Button buttonSearchPackage;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox套餐类型;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox套餐名称;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox卡内金额;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox消耗比例;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox限制次数;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox销售价格;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox套餐编号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBox套餐备注;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button 添加员工业绩Button;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox备注说明;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker dateTimePicker开单日期;
        private System.Windows.Forms.TextBox textBox流水号;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox收银单号;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.TextEdit 计消耗TextEdit;
        private DevExpress.XtraEditors.TextEdit 计业绩TextEdit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button 扣卡类别折扣设置Button;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐类型说明;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn尾款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn已用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目折扣;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品折扣;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗比例;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn允许充值;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn充值折率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn购买日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用期限类型说明;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn有效期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn补尾期限;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可消费赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn提醒比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn转卡金额;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
