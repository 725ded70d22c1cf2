namespace BusinessManage.MemberCard
{
    partial class MemberCardChangeForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberCardChangeForm));
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn简码 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn尾款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn使用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn已用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn购买日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn操作员 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可欠款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可欠款比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可转卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可转卡比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可消费赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn提醒比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn收入归类 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否可购卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn购卡金额比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cb消费赠送 = new DevExpress.XtraEditors.CheckEdit();
            this.cb可购卡 = new DevExpress.XtraEditors.CheckEdit();
            this.cb可转卡 = new DevExpress.XtraEditors.CheckEdit();
            this.cb充值 = new DevExpress.XtraEditors.CheckEdit();
            this.txt转卡比率 = new System.Windows.Forms.TextBox();
            this.txt欠尾期限 = new System.Windows.Forms.TextBox();
            this.txt充值优惠 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt提成方案 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txt购卡金额比例 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox备注 = new System.Windows.Forms.TextBox();
            this.txt提醒比率 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txt材料成本 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cb欠尾 = new DevExpress.XtraEditors.CheckEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.cb收入归类 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtItemdiscount = new System.Windows.Forms.TextBox();
            this.txt消耗比例 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.dtpUseTime = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBuyTime = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLimitDay = new System.Windows.Forms.TextBox();
            this.checkEdit永远有效 = new DevExpress.XtraEditors.CheckEdit();
            this.rbUseTime = new System.Windows.Forms.RadioButton();
            this.rbFromBuy = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.txt套餐金额 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txt简码 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtPackgeID = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox套餐类型 = new System.Windows.Forms.ComboBox();
            this.txtUseCount = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTotalCount = new System.Windows.Forms.TextBox();
            this.txtProductDiscount = new System.Windows.Forms.TextBox();
            this.txtArrMoney = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnstyle = new System.Windows.Forms.TextBox();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxAllPackages = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb消费赠送.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb可购卡.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb可转卡.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb充值.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb欠尾.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit永远有效.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 446);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "提示： 单击一行数据进行修改";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(542, 441);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 36;
            this.btnUpdate.Text = "更改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(649, 441);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.EmbeddedNavigator.ToolTip = "双击一行进行数据修改";
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(754, 204);
            this.gridControl2.TabIndex = 4;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否赠送,
            this.gridColumn套餐编号,
            this.gridColumn套餐名称,
            this.gridColumn简码,
            this.gridColumn套餐金额,
            this.gridColumn尾款,
            this.gridColumn项目金额,
            this.gridColumn产品金额,
            this.gridColumn使用次数,
            this.gridColumn已用次数,
            this.gridColumn购买日期,
            this.gridColumn操作员,
            this.gridColumn可欠款,
            this.gridColumn可欠款比率,
            this.gridColumn可转卡,
            this.gridColumn可转卡比率,
            this.gridColumn可消费赠送,
            this.gridColumn提醒比率,
            this.gridColumn收入归类,
            this.gridColumn是否可购卡,
            this.gridColumn购卡金额比例,
            this.gridColumn备注});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // gridColumn是否赠送
            // 
            this.gridColumn是否赠送.Caption = "是否赠送";
            this.gridColumn是否赠送.FieldName = "是否赠送";
            this.gridColumn是否赠送.Name = "gridColumn是否赠送";
            this.gridColumn是否赠送.Visible = true;
            this.gridColumn是否赠送.VisibleIndex = 0;
            this.gridColumn是否赠送.Width = 60;
            // 
            // gridColumn套餐编号
            // 
            this.gridColumn套餐编号.Caption = "套餐编号";
            this.gridColumn套餐编号.FieldName = "套餐编号";
            this.gridColumn套餐编号.Name = "gridColumn套餐编号";
            this.gridColumn套餐编号.SummaryItem.DisplayFormat = "合计：{0}";
            this.gridColumn套餐编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn套餐编号.Visible = true;
            this.gridColumn套餐编号.VisibleIndex = 1;
            this.gridColumn套餐编号.Width = 60;
            // 
            // gridColumn套餐名称
            // 
            this.gridColumn套餐名称.Caption = "套餐名称";
            this.gridColumn套餐名称.FieldName = "套餐名称";
            this.gridColumn套餐名称.Name = "gridColumn套餐名称";
            this.gridColumn套餐名称.Visible = true;
            this.gridColumn套餐名称.VisibleIndex = 2;
            this.gridColumn套餐名称.Width = 60;
            // 
            // gridColumn简码
            // 
            this.gridColumn简码.Caption = "简码";
            this.gridColumn简码.FieldName = "简码";
            this.gridColumn简码.Name = "gridColumn简码";
            this.gridColumn简码.Visible = true;
            this.gridColumn简码.VisibleIndex = 3;
            this.gridColumn简码.Width = 36;
            // 
            // gridColumn套餐金额
            // 
            this.gridColumn套餐金额.Caption = "套餐金额";
            this.gridColumn套餐金额.DisplayFormat.FormatString = "N1";
            this.gridColumn套餐金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn套餐金额.FieldName = "套餐金额";
            this.gridColumn套餐金额.Name = "gridColumn套餐金额";
            this.gridColumn套餐金额.Visible = true;
            this.gridColumn套餐金额.VisibleIndex = 4;
            this.gridColumn套餐金额.Width = 60;
            // 
            // gridColumn尾款
            // 
            this.gridColumn尾款.Caption = "尾款";
            this.gridColumn尾款.FieldName = "尾款";
            this.gridColumn尾款.Name = "gridColumn尾款";
            this.gridColumn尾款.Visible = true;
            this.gridColumn尾款.VisibleIndex = 5;
            this.gridColumn尾款.Width = 36;
            // 
            // gridColumn项目金额
            // 
            this.gridColumn项目金额.Caption = "项目金额";
            this.gridColumn项目金额.DisplayFormat.FormatString = "N1";
            this.gridColumn项目金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn项目金额.FieldName = "项目金额";
            this.gridColumn项目金额.Name = "gridColumn项目金额";
            this.gridColumn项目金额.Visible = true;
            this.gridColumn项目金额.VisibleIndex = 6;
            this.gridColumn项目金额.Width = 60;
            // 
            // gridColumn产品金额
            // 
            this.gridColumn产品金额.Caption = "产品金额";
            this.gridColumn产品金额.DisplayFormat.FormatString = "N1";
            this.gridColumn产品金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品金额.FieldName = "产品金额";
            this.gridColumn产品金额.Name = "gridColumn产品金额";
            this.gridColumn产品金额.Visible = true;
            this.gridColumn产品金额.VisibleIndex = 7;
            this.gridColumn产品金额.Width = 60;
            // 
            // gridColumn使用次数
            // 
            this.gridColumn使用次数.Caption = "使用次数";
            this.gridColumn使用次数.FieldName = "使用次数";
            this.gridColumn使用次数.Name = "gridColumn使用次数";
            this.gridColumn使用次数.Visible = true;
            this.gridColumn使用次数.VisibleIndex = 8;
            this.gridColumn使用次数.Width = 60;
            // 
            // gridColumn已用次数
            // 
            this.gridColumn已用次数.Caption = "已用次数";
            this.gridColumn已用次数.FieldName = "已用次数";
            this.gridColumn已用次数.Name = "gridColumn已用次数";
            this.gridColumn已用次数.Visible = true;
            this.gridColumn已用次数.VisibleIndex = 9;
            this.gridColumn已用次数.Width = 60;
            // 
            // gridColumn购买日期
            // 
            this.gridColumn购买日期.Caption = "购买日期";
            this.gridColumn购买日期.FieldName = "购买日期";
            this.gridColumn购买日期.Name = "gridColumn购买日期";
            this.gridColumn购买日期.Visible = true;
            this.gridColumn购买日期.VisibleIndex = 10;
            this.gridColumn购买日期.Width = 60;
            // 
            // gridColumn操作员
            // 
            this.gridColumn操作员.Caption = "操作员";
            this.gridColumn操作员.FieldName = "操作员";
            this.gridColumn操作员.Name = "gridColumn操作员";
            this.gridColumn操作员.Visible = true;
            this.gridColumn操作员.VisibleIndex = 11;
            this.gridColumn操作员.Width = 48;
            // 
            // gridColumn可欠款
            // 
            this.gridColumn可欠款.Caption = "可欠款";
            this.gridColumn可欠款.FieldName = "可欠款";
            this.gridColumn可欠款.Name = "gridColumn可欠款";
            this.gridColumn可欠款.Visible = true;
            this.gridColumn可欠款.VisibleIndex = 12;
            this.gridColumn可欠款.Width = 48;
            // 
            // gridColumn可欠款比率
            // 
            this.gridColumn可欠款比率.Caption = "可欠款比率";
            this.gridColumn可欠款比率.DisplayFormat.FormatString = "N1";
            this.gridColumn可欠款比率.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn可欠款比率.FieldName = "可欠款比率";
            this.gridColumn可欠款比率.Name = "gridColumn可欠款比率";
            this.gridColumn可欠款比率.Visible = true;
            this.gridColumn可欠款比率.VisibleIndex = 13;
            this.gridColumn可欠款比率.Width = 72;
            // 
            // gridColumn可转卡
            // 
            this.gridColumn可转卡.Caption = "可转卡";
            this.gridColumn可转卡.FieldName = "可转卡";
            this.gridColumn可转卡.Name = "gridColumn可转卡";
            this.gridColumn可转卡.Visible = true;
            this.gridColumn可转卡.VisibleIndex = 14;
            this.gridColumn可转卡.Width = 48;
            // 
            // gridColumn可转卡比率
            // 
            this.gridColumn可转卡比率.Caption = "可转卡比率";
            this.gridColumn可转卡比率.DisplayFormat.FormatString = "N1";
            this.gridColumn可转卡比率.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn可转卡比率.FieldName = "可转卡比率";
            this.gridColumn可转卡比率.Name = "gridColumn可转卡比率";
            this.gridColumn可转卡比率.Visible = true;
            this.gridColumn可转卡比率.VisibleIndex = 15;
            this.gridColumn可转卡比率.Width = 72;
            // 
            // gridColumn可消费赠送
            // 
            this.gridColumn可消费赠送.Caption = "可消费赠送";
            this.gridColumn可消费赠送.FieldName = "可消费赠送";
            this.gridColumn可消费赠送.Name = "gridColumn可消费赠送";
            this.gridColumn可消费赠送.Visible = true;
            this.gridColumn可消费赠送.VisibleIndex = 16;
            this.gridColumn可消费赠送.Width = 72;
            // 
            // gridColumn提醒比率
            // 
            this.gridColumn提醒比率.Caption = "提醒比率";
            this.gridColumn提醒比率.DisplayFormat.FormatString = "N1";
            this.gridColumn提醒比率.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn提醒比率.FieldName = "提醒比率";
            this.gridColumn提醒比率.Name = "gridColumn提醒比率";
            this.gridColumn提醒比率.Visible = true;
            this.gridColumn提醒比率.VisibleIndex = 17;
            this.gridColumn提醒比率.Width = 60;
            // 
            // gridColumn收入归类
            // 
            this.gridColumn收入归类.Caption = "收入归类";
            this.gridColumn收入归类.FieldName = "收入归类名称";
            this.gridColumn收入归类.Name = "gridColumn收入归类";
            this.gridColumn收入归类.Visible = true;
            this.gridColumn收入归类.VisibleIndex = 18;
            this.gridColumn收入归类.Width = 60;
            // 
            // gridColumn是否可购卡
            // 
            this.gridColumn是否可购卡.Caption = "是否可购卡";
            this.gridColumn是否可购卡.FieldName = "是否可购卡";
            this.gridColumn是否可购卡.Name = "gridColumn是否可购卡";
            this.gridColumn是否可购卡.Visible = true;
            this.gridColumn是否可购卡.VisibleIndex = 19;
            this.gridColumn是否可购卡.Width = 72;
            // 
            // gridColumn购卡金额比例
            // 
            this.gridColumn购卡金额比例.Caption = "购卡金额比例";
            this.gridColumn购卡金额比例.DisplayFormat.FormatString = "N1";
            this.gridColumn购卡金额比例.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn购卡金额比例.FieldName = "购卡金额比例";
            this.gridColumn购卡金额比例.Name = "gridColumn购卡金额比例";
            this.gridColumn购卡金额比例.Visible = true;
            this.gridColumn购卡金额比例.VisibleIndex = 20;
            this.gridColumn购卡金额比例.Width = 84;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 21;
            this.gridColumn备注.Width = 36;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(28, 411);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 98;
            this.label16.Text = "变更原因：";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtRemark.Location = new System.Drawing.Point(95, 407);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(629, 21);
            this.txtRemark.TabIndex = 35;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cb消费赠送);
            this.xtraTabPage2.Controls.Add(this.cb可购卡);
            this.xtraTabPage2.Controls.Add(this.cb可转卡);
            this.xtraTabPage2.Controls.Add(this.cb充值);
            this.xtraTabPage2.Controls.Add(this.txt转卡比率);
            this.xtraTabPage2.Controls.Add(this.txt欠尾期限);
            this.xtraTabPage2.Controls.Add(this.txt充值优惠);
            this.xtraTabPage2.Controls.Add(this.label21);
            this.xtraTabPage2.Controls.Add(this.label19);
            this.xtraTabPage2.Controls.Add(this.label10);
            this.xtraTabPage2.Controls.Add(this.txt提成方案);
            this.xtraTabPage2.Controls.Add(this.label44);
            this.xtraTabPage2.Controls.Add(this.txt购卡金额比例);
            this.xtraTabPage2.Controls.Add(this.label43);
            this.xtraTabPage2.Controls.Add(this.textBox备注);
            this.xtraTabPage2.Controls.Add(this.txt提醒比率);
            this.xtraTabPage2.Controls.Add(this.label9);
            this.xtraTabPage2.Controls.Add(this.label41);
            this.xtraTabPage2.Controls.Add(this.label22);
            this.xtraTabPage2.Controls.Add(this.label20);
            this.xtraTabPage2.Controls.Add(this.label34);
            this.xtraTabPage2.Controls.Add(this.txt材料成本);
            this.xtraTabPage2.Controls.Add(this.label30);
            this.xtraTabPage2.Controls.Add(this.cb欠尾);
            this.xtraTabPage2.Controls.Add(this.label18);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(730, 164);
            this.xtraTabPage2.Text = "套餐设置";
            // 
            // cb消费赠送
            // 
            this.cb消费赠送.Location = new System.Drawing.Point(408, 50);
            this.cb消费赠送.Name = "cb消费赠送";
            this.cb消费赠送.Properties.Caption = "消费赠送";
            this.cb消费赠送.Size = new System.Drawing.Size(86, 19);
            this.cb消费赠送.TabIndex = 26;
            // 
            // cb可购卡
            // 
            this.cb可购卡.Location = new System.Drawing.Point(444, 19);
            this.cb可购卡.Name = "cb可购卡";
            this.cb可购卡.Properties.Caption = "可购卡";
            this.cb可购卡.Size = new System.Drawing.Size(60, 19);
            this.cb可购卡.TabIndex = 28;
            this.cb可购卡.CheckedChanged += new System.EventHandler(this.cb可购卡_CheckedChanged);
            // 
            // cb可转卡
            // 
            this.cb可转卡.Location = new System.Drawing.Point(83, 82);
            this.cb可转卡.Name = "cb可转卡";
            this.cb可转卡.Properties.Caption = "可转卡";
            this.cb可转卡.Size = new System.Drawing.Size(75, 19);
            this.cb可转卡.TabIndex = 24;
            this.cb可转卡.CheckedChanged += new System.EventHandler(this.cb可转卡_CheckedChanged);
            // 
            // cb充值
            // 
            this.cb充值.Location = new System.Drawing.Point(83, 50);
            this.cb充值.Name = "cb充值";
            this.cb充值.Properties.Caption = "允许充值";
            this.cb充值.Size = new System.Drawing.Size(75, 19);
            this.cb充值.TabIndex = 20;
            this.cb充值.CheckedChanged += new System.EventHandler(this.cb充值_CheckedChanged);
            // 
            // txt转卡比率
            // 
            this.txt转卡比率.Location = new System.Drawing.Point(233, 81);
            this.txt转卡比率.MaxLength = 8;
            this.txt转卡比率.Name = "txt转卡比率";
            this.txt转卡比率.Size = new System.Drawing.Size(83, 21);
            this.txt转卡比率.TabIndex = 25;
            this.txt转卡比率.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt转卡比率_KeyPress);
            // 
            // txt欠尾期限
            // 
            this.txt欠尾期限.Location = new System.Drawing.Point(361, 19);
            this.txt欠尾期限.MaxLength = 8;
            this.txt欠尾期限.Name = "txt欠尾期限";
            this.txt欠尾期限.Size = new System.Drawing.Size(66, 21);
            this.txt欠尾期限.TabIndex = 23;
            this.txt欠尾期限.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt欠尾期限_KeyPress);
            // 
            // txt充值优惠
            // 
            this.txt充值优惠.Location = new System.Drawing.Point(233, 50);
            this.txt充值优惠.MaxLength = 8;
            this.txt充值优惠.Name = "txt充值优惠";
            this.txt充值优惠.Size = new System.Drawing.Size(83, 21);
            this.txt充值优惠.TabIndex = 21;
            this.txt充值优惠.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt充值优惠_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(165, 85);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 105;
            this.label21.Text = "转卡比例：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(298, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 105;
            this.label19.Text = "补尾期限：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(165, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 105;
            this.label10.Text = "充值优惠：";
            // 
            // txt提成方案
            // 
            this.txt提成方案.Location = new System.Drawing.Point(397, 81);
            this.txt提成方案.MaxLength = 1;
            this.txt提成方案.Name = "txt提成方案";
            this.txt提成方案.Size = new System.Drawing.Size(59, 21);
            this.txt提成方案.TabIndex = 30;
            this.txt提成方案.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt提成方案_KeyPress);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(333, 85);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 98;
            this.label44.Text = "提成方案：";
            // 
            // txt购卡金额比例
            // 
            this.txt购卡金额比例.Location = new System.Drawing.Point(593, 19);
            this.txt购卡金额比例.MaxLength = 4;
            this.txt购卡金额比例.Name = "txt购卡金额比例";
            this.txt购卡金额比例.Size = new System.Drawing.Size(76, 21);
            this.txt购卡金额比例.TabIndex = 31;
            this.txt购卡金额比例.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt购卡金额比例_KeyPress);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(506, 23);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(89, 12);
            this.label43.TabIndex = 96;
            this.label43.Text = "购卡金额比例：";
            // 
            // textBox备注
            // 
            this.textBox备注.Location = new System.Drawing.Point(502, 81);
            this.textBox备注.MaxLength = 4;
            this.textBox备注.Name = "textBox备注";
            this.textBox备注.Size = new System.Drawing.Size(167, 21);
            this.textBox备注.TabIndex = 27;
            this.textBox备注.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt提醒比率_KeyPress);
            // 
            // txt提醒比率
            // 
            this.txt提醒比率.Location = new System.Drawing.Point(578, 49);
            this.txt提醒比率.MaxLength = 4;
            this.txt提醒比率.Name = "txt提醒比率";
            this.txt提醒比率.Size = new System.Drawing.Size(91, 21);
            this.txt提醒比率.TabIndex = 27;
            this.txt提醒比率.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt提醒比率_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(462, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 92;
            this.label9.Text = "备注：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(512, 54);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 92;
            this.label41.Text = "提醒比率：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(333, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 86;
            this.label22.Text = "可消费赠送：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(32, 85);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 86;
            this.label20.Text = "可转卡：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(20, 54);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 86;
            this.label34.Text = "允许充值：";
            // 
            // txt材料成本
            // 
            this.txt材料成本.Location = new System.Drawing.Point(85, 19);
            this.txt材料成本.MaxLength = 4;
            this.txt材料成本.Name = "txt材料成本";
            this.txt材料成本.Size = new System.Drawing.Size(68, 21);
            this.txt材料成本.TabIndex = 16;
            this.txt材料成本.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt材料成本_KeyPress);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(20, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 86;
            this.label30.Text = "材料成本：";
            // 
            // cb欠尾
            // 
            this.cb欠尾.Location = new System.Drawing.Point(231, 19);
            this.cb欠尾.Name = "cb欠尾";
            this.cb欠尾.Properties.Caption = "可欠尾";
            this.cb欠尾.Size = new System.Drawing.Size(75, 19);
            this.cb欠尾.TabIndex = 22;
            this.cb欠尾.CheckedChanged += new System.EventHandler(this.cb欠尾_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(177, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 86;
            this.label18.Text = "可欠尾：";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(7, 205);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(739, 196);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.cb收入归类);
            this.xtraTabPage1.Controls.Add(this.label38);
            this.xtraTabPage1.Controls.Add(this.txtItemdiscount);
            this.xtraTabPage1.Controls.Add(this.txt消耗比例);
            this.xtraTabPage1.Controls.Add(this.label32);
            this.xtraTabPage1.Controls.Add(this.dtpUseTime);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.dtpBuyTime);
            this.xtraTabPage1.Controls.Add(this.label13);
            this.xtraTabPage1.Controls.Add(this.txtLimitDay);
            this.xtraTabPage1.Controls.Add(this.checkEdit永远有效);
            this.xtraTabPage1.Controls.Add(this.rbUseTime);
            this.xtraTabPage1.Controls.Add(this.rbFromBuy);
            this.xtraTabPage1.Controls.Add(this.label14);
            this.xtraTabPage1.Controls.Add(this.txt套餐金额);
            this.xtraTabPage1.Controls.Add(this.label45);
            this.xtraTabPage1.Controls.Add(this.label46);
            this.xtraTabPage1.Controls.Add(this.txt简码);
            this.xtraTabPage1.Controls.Add(this.label47);
            this.xtraTabPage1.Controls.Add(this.label39);
            this.xtraTabPage1.Controls.Add(this.txtPackgeID);
            this.xtraTabPage1.Controls.Add(this.label40);
            this.xtraTabPage1.Controls.Add(this.comboBox套餐类型);
            this.xtraTabPage1.Controls.Add(this.txtUseCount);
            this.xtraTabPage1.Controls.Add(this.label12);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.txtTotalCount);
            this.xtraTabPage1.Controls.Add(this.txtProductDiscount);
            this.xtraTabPage1.Controls.Add(this.txtArrMoney);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.btnstyle);
            this.xtraTabPage1.Controls.Add(this.txtItemName);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(730, 165);
            this.xtraTabPage1.Text = "账户信息";
            // 
            // cb收入归类
            // 
            this.cb收入归类.BackColor = System.Drawing.Color.White;
            this.cb收入归类.Location = new System.Drawing.Point(587, 97);
            this.cb收入归类.MaxLength = 8;
            this.cb收入归类.Name = "cb收入归类";
            this.cb收入归类.ReadOnly = true;
            this.cb收入归类.Size = new System.Drawing.Size(127, 21);
            this.cb收入归类.TabIndex = 9;
            this.cb收入归类.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductDiscount_KeyPress);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(525, 102);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 142;
            this.label38.Text = "收入归类：";
            // 
            // txtItemdiscount
            // 
            this.txtItemdiscount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtItemdiscount.Location = new System.Drawing.Point(443, 69);
            this.txtItemdiscount.MaxLength = 8;
            this.txtItemdiscount.Name = "txtItemdiscount";
            this.txtItemdiscount.ReadOnly = true;
            this.txtItemdiscount.Size = new System.Drawing.Size(72, 21);
            this.txtItemdiscount.TabIndex = 10;
            this.txtItemdiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemdiscount_KeyPress);
            // 
            // txt消耗比例
            // 
            this.txt消耗比例.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txt消耗比例.Location = new System.Drawing.Point(443, 97);
            this.txt消耗比例.MaxLength = 4;
            this.txt消耗比例.Name = "txt消耗比例";
            this.txt消耗比例.Size = new System.Drawing.Size(72, 21);
            this.txt消耗比例.TabIndex = 139;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(379, 102);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 140;
            this.label32.Text = "消耗比例：";
            // 
            // dtpUseTime
            // 
            this.dtpUseTime.Checked = false;
            this.dtpUseTime.Location = new System.Drawing.Point(265, 97);
            this.dtpUseTime.Name = "dtpUseTime";
            this.dtpUseTime.ShowCheckBox = true;
            this.dtpUseTime.Size = new System.Drawing.Size(104, 21);
            this.dtpUseTime.TabIndex = 136;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 138;
            this.label4.Text = "使用日期：";
            // 
            // dtpBuyTime
            // 
            this.dtpBuyTime.Checked = false;
            this.dtpBuyTime.Location = new System.Drawing.Point(85, 97);
            this.dtpBuyTime.Name = "dtpBuyTime";
            this.dtpBuyTime.Size = new System.Drawing.Size(98, 21);
            this.dtpBuyTime.TabIndex = 135;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 137;
            this.label13.Text = "购买日期：";
            // 
            // txtLimitDay
            // 
            this.txtLimitDay.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtLimitDay.Location = new System.Drawing.Point(340, 129);
            this.txtLimitDay.MaxLength = 8;
            this.txtLimitDay.Name = "txtLimitDay";
            this.txtLimitDay.Size = new System.Drawing.Size(72, 21);
            this.txtLimitDay.TabIndex = 133;
            this.txtLimitDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLimitDay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLimitDay_KeyPress_1);
            // 
            // checkEdit永远有效
            // 
            this.checkEdit永远有效.Location = new System.Drawing.Point(473, 129);
            this.checkEdit永远有效.Name = "checkEdit永远有效";
            this.checkEdit永远有效.Properties.Caption = "永远有效";
            this.checkEdit永远有效.Size = new System.Drawing.Size(75, 19);
            this.checkEdit永远有效.TabIndex = 132;
            this.checkEdit永远有效.CheckedChanged += new System.EventHandler(this.checkEdit永远有效_CheckedChanged);
            // 
            // rbUseTime
            // 
            this.rbUseTime.AutoSize = true;
            this.rbUseTime.Location = new System.Drawing.Point(85, 131);
            this.rbUseTime.Name = "rbUseTime";
            this.rbUseTime.Size = new System.Drawing.Size(131, 16);
            this.rbUseTime.TabIndex = 118;
            this.rbUseTime.TabStop = true;
            this.rbUseTime.Text = "从第一次使用时算起";
            this.rbUseTime.UseVisualStyleBackColor = true;
            this.rbUseTime.CheckedChanged += new System.EventHandler(this.rbUseTime_CheckedChanged);
            // 
            // rbFromBuy
            // 
            this.rbFromBuy.AutoSize = true;
            this.rbFromBuy.Location = new System.Drawing.Point(222, 131);
            this.rbFromBuy.Name = "rbFromBuy";
            this.rbFromBuy.Size = new System.Drawing.Size(119, 16);
            this.rbFromBuy.TabIndex = 119;
            this.rbFromBuy.TabStop = true;
            this.rbFromBuy.Text = "从购买套餐时算起";
            this.rbFromBuy.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 131);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 120;
            this.label14.Text = "使用类型：";
            // 
            // txt套餐金额
            // 
            this.txt套餐金额.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txt套餐金额.Location = new System.Drawing.Point(85, 69);
            this.txt套餐金额.Name = "txt套餐金额";
            this.txt套餐金额.Size = new System.Drawing.Size(98, 21);
            this.txt套餐金额.TabIndex = 8;
            this.txt套餐金额.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt套餐金额_KeyPress);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(18, 73);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 12);
            this.label45.TabIndex = 108;
            this.label45.Text = "卡内金额：";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(200, 44);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 106;
            this.label46.Text = "套餐类别：";
            // 
            // txt简码
            // 
            this.txt简码.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt简码.Location = new System.Drawing.Point(85, 40);
            this.txt简码.Name = "txt简码";
            this.txt简码.ReadOnly = true;
            this.txt简码.Size = new System.Drawing.Size(98, 21);
            this.txt简码.TabIndex = 4;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(42, 44);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 104;
            this.label47.Text = "简码：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(200, 15);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 103;
            this.label39.Text = "套餐名称：";
            // 
            // txtPackgeID
            // 
            this.txtPackgeID.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPackgeID.Location = new System.Drawing.Point(85, 11);
            this.txtPackgeID.Name = "txtPackgeID";
            this.txtPackgeID.ReadOnly = true;
            this.txtPackgeID.Size = new System.Drawing.Size(98, 21);
            this.txtPackgeID.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(18, 15);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 101;
            this.label40.Text = "套餐编号：";
            // 
            // comboBox套餐类型
            // 
            this.comboBox套餐类型.FormattingEnabled = true;
            this.comboBox套餐类型.Location = new System.Drawing.Point(443, 11);
            this.comboBox套餐类型.Name = "comboBox套餐类型";
            this.comboBox套餐类型.Size = new System.Drawing.Size(271, 20);
            this.comboBox套餐类型.TabIndex = 3;
            this.comboBox套餐类型.SelectedIndexChanged += new System.EventHandler(this.comboBox套餐类型_SelectedIndexChanged);
            // 
            // txtUseCount
            // 
            this.txtUseCount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtUseCount.Location = new System.Drawing.Point(587, 40);
            this.txtUseCount.MaxLength = 4;
            this.txtUseCount.Name = "txtUseCount";
            this.txtUseCount.ReadOnly = true;
            this.txtUseCount.Size = new System.Drawing.Size(127, 21);
            this.txtUseCount.TabIndex = 15;
            this.txtUseCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUseCount_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(525, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 89;
            this.label12.Text = "已用次数：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(379, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 81;
            this.label8.Text = "项目金额：";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtTotalCount.Location = new System.Drawing.Point(443, 40);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(72, 21);
            this.txtTotalCount.TabIndex = 14;
            this.txtTotalCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalCount_KeyPress);
            // 
            // txtProductDiscount
            // 
            this.txtProductDiscount.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtProductDiscount.Location = new System.Drawing.Point(587, 69);
            this.txtProductDiscount.MaxLength = 8;
            this.txtProductDiscount.Name = "txtProductDiscount";
            this.txtProductDiscount.ReadOnly = true;
            this.txtProductDiscount.Size = new System.Drawing.Size(127, 21);
            this.txtProductDiscount.TabIndex = 9;
            this.txtProductDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductDiscount_KeyPress);
            // 
            // txtArrMoney
            // 
            this.txtArrMoney.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtArrMoney.Location = new System.Drawing.Point(265, 69);
            this.txtArrMoney.MaxLength = 12;
            this.txtArrMoney.Name = "txtArrMoney";
            this.txtArrMoney.Size = new System.Drawing.Size(104, 21);
            this.txtArrMoney.TabIndex = 7;
            this.txtArrMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtArrMoney_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 75;
            this.label5.Text = "尚欠尾款：";
            // 
            // btnstyle
            // 
            this.btnstyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnstyle.Location = new System.Drawing.Point(265, 40);
            this.btnstyle.Name = "btnstyle";
            this.btnstyle.ReadOnly = true;
            this.btnstyle.Size = new System.Drawing.Size(104, 21);
            this.btnstyle.TabIndex = 2;
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(265, 11);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(104, 21);
            this.txtItemName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(379, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "使用次数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(414, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 79;
            this.label6.Text = "天后失效";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(525, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 79;
            this.label7.Text = "产品金额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(379, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "套餐类型：";
            // 
            // checkBoxAllPackages
            // 
            this.checkBoxAllPackages.AutoSize = true;
            this.checkBoxAllPackages.Location = new System.Drawing.Point(262, 446);
            this.checkBoxAllPackages.Name = "checkBoxAllPackages";
            this.checkBoxAllPackages.Size = new System.Drawing.Size(120, 16);
            this.checkBoxAllPackages.TabIndex = 99;
            this.checkBoxAllPackages.Text = "显示所有卡项信息";
            this.checkBoxAllPackages.UseVisualStyleBackColor = true;
            this.checkBoxAllPackages.CheckedChanged += new System.EventHandler(this.checkBoxAllPackages_CheckedChanged);
            // 
            // MemberCardChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 482);
            this.Controls.Add(this.checkBoxAllPackages);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MemberCardChangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员账户信息变更";
            this.Load += new System.EventHandler(this.MemberCardChangeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cb消费赠送.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb可购卡.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb可转卡.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb充值.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb欠尾.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit永远有效.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn简码;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn已用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn购买日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作员;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可消费赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn提醒比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn尾款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn收入归类;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否可购卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn购卡金额比例;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit cb消费赠送;
        private DevExpress.XtraEditors.CheckEdit cb可购卡;
        private DevExpress.XtraEditors.CheckEdit cb充值;
        private System.Windows.Forms.TextBox txt转卡比率;
        private System.Windows.Forms.TextBox txt欠尾期限;
        private System.Windows.Forms.TextBox txt充值优惠;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt提成方案;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txt购卡金额比例;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txt提醒比率;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txt材料成本;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TextBox txt套餐金额;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txt简码;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtPackgeID;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox comboBox套餐类型;
        private System.Windows.Forms.TextBox txtUseCount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTotalCount;
        private System.Windows.Forms.TextBox txtItemdiscount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProductDiscount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtArrMoney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtItemName;
        private DevExpress.XtraEditors.CheckEdit cb可转卡;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.CheckEdit cb欠尾;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RadioButton rbUseTime;
        private System.Windows.Forms.RadioButton rbFromBuy;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtLimitDay;
        private DevExpress.XtraEditors.CheckEdit checkEdit永远有效;
        private System.Windows.Forms.DateTimePicker dtpUseTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpBuyTime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt消耗比例;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox btnstyle;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox cb收入归类;
        private System.Windows.Forms.TextBox textBox备注;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
        private System.Windows.Forms.CheckBox checkBoxAllPackages;
    }
}
