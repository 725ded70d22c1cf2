namespace BusinessManage.MemberCard
{
    partial class CardChangeManageForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardChangeManageForm));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1是否赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn类别名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn简码 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn套餐金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn尾款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn使用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn已用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn购买日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn使用日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn使用期限类型说明 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn有效期限 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn分店编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn收入归类名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除有效期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目类别 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn单价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn绑定价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn限制次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1已用次数 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn有效期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddPackage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDeletePackge = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetPackage = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetProduct = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.修改类别折扣Button = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 17);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(889, 205);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(95, 26);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1是否赠送,
            this.gridColumn套餐编号,
            this.gridColumn套餐名称,
            this.gridColumn类别名称,
            this.gridColumn简码,
            this.gridColumn套餐金额,
            this.gridColumn尾款,
            this.gridColumn项目金额,
            this.gridColumn产品金额,
            this.gridColumn使用次数,
            this.gridColumn已用次数,
            this.gridColumn购买日期,
            this.gridColumn使用日期,
            this.gridColumn使用期限类型说明,
            this.gridColumn有效期限,
            this.gridColumn分店编号,
            this.gridColumn收入归类名称,
            this.gridColumn备注});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // gridColumn1是否赠送
            // 
            this.gridColumn1是否赠送.Caption = "是否赠送";
            this.gridColumn1是否赠送.FieldName = "是否赠送";
            this.gridColumn1是否赠送.Name = "gridColumn1是否赠送";
            this.gridColumn1是否赠送.Visible = true;
            this.gridColumn1是否赠送.VisibleIndex = 0;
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
            // gridColumn类别名称
            // 
            this.gridColumn类别名称.Caption = "类别名称";
            this.gridColumn类别名称.FieldName = "类别名称";
            this.gridColumn类别名称.Name = "gridColumn类别名称";
            this.gridColumn类别名称.Visible = true;
            this.gridColumn类别名称.VisibleIndex = 3;
            // 
            // gridColumn简码
            // 
            this.gridColumn简码.Caption = "简码";
            this.gridColumn简码.FieldName = "简码";
            this.gridColumn简码.Name = "gridColumn简码";
            this.gridColumn简码.Visible = true;
            this.gridColumn简码.VisibleIndex = 4;
            // 
            // gridColumn套餐金额
            // 
            this.gridColumn套餐金额.Caption = "套餐金额";
            this.gridColumn套餐金额.DisplayFormat.FormatString = "N2";
            this.gridColumn套餐金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn套餐金额.FieldName = "套餐金额";
            this.gridColumn套餐金额.Name = "gridColumn套餐金额";
            this.gridColumn套餐金额.SummaryItem.DisplayFormat = "{0:N1}";
            this.gridColumn套餐金额.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn套餐金额.SummaryItem.Tag = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gridColumn套餐金额.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn套餐金额.Visible = true;
            this.gridColumn套餐金额.VisibleIndex = 5;
            // 
            // gridColumn尾款
            // 
            this.gridColumn尾款.Caption = "尾款";
            this.gridColumn尾款.FieldName = "尾款";
            this.gridColumn尾款.Name = "gridColumn尾款";
            this.gridColumn尾款.Visible = true;
            this.gridColumn尾款.VisibleIndex = 6;
            // 
            // gridColumn项目金额
            // 
            this.gridColumn项目金额.Caption = "项目金额";
            this.gridColumn项目金额.DisplayFormat.FormatString = "N2";
            this.gridColumn项目金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn项目金额.FieldName = "项目金额";
            this.gridColumn项目金额.Name = "gridColumn项目金额";
            this.gridColumn项目金额.Visible = true;
            this.gridColumn项目金额.VisibleIndex = 7;
            // 
            // gridColumn产品金额
            // 
            this.gridColumn产品金额.Caption = "产品金额";
            this.gridColumn产品金额.DisplayFormat.FormatString = "N2";
            this.gridColumn产品金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品金额.FieldName = "产品金额";
            this.gridColumn产品金额.Name = "gridColumn产品金额";
            this.gridColumn产品金额.Visible = true;
            this.gridColumn产品金额.VisibleIndex = 8;
            // 
            // gridColumn使用次数
            // 
            this.gridColumn使用次数.Caption = "使用次数";
            this.gridColumn使用次数.FieldName = "使用次数";
            this.gridColumn使用次数.Name = "gridColumn使用次数";
            this.gridColumn使用次数.Visible = true;
            this.gridColumn使用次数.VisibleIndex = 9;
            // 
            // gridColumn已用次数
            // 
            this.gridColumn已用次数.Caption = "已用次数";
            this.gridColumn已用次数.FieldName = "已用次数";
            this.gridColumn已用次数.Name = "gridColumn已用次数";
            this.gridColumn已用次数.Visible = true;
            this.gridColumn已用次数.VisibleIndex = 10;
            // 
            // gridColumn购买日期
            // 
            this.gridColumn购买日期.Caption = "购买日期";
            this.gridColumn购买日期.FieldName = "购买日期";
            this.gridColumn购买日期.Name = "gridColumn购买日期";
            this.gridColumn购买日期.Visible = true;
            this.gridColumn购买日期.VisibleIndex = 11;
            // 
            // gridColumn使用日期
            // 
            this.gridColumn使用日期.Caption = "使用日期";
            this.gridColumn使用日期.FieldName = "使用日期";
            this.gridColumn使用日期.Name = "gridColumn使用日期";
            this.gridColumn使用日期.Visible = true;
            this.gridColumn使用日期.VisibleIndex = 12;
            // 
            // gridColumn使用期限类型说明
            // 
            this.gridColumn使用期限类型说明.Caption = "期限类型";
            this.gridColumn使用期限类型说明.FieldName = "使用期限类型说明";
            this.gridColumn使用期限类型说明.Name = "gridColumn使用期限类型说明";
            this.gridColumn使用期限类型说明.Visible = true;
            this.gridColumn使用期限类型说明.VisibleIndex = 13;
            // 
            // gridColumn有效期限
            // 
            this.gridColumn有效期限.Caption = "有效期限";
            this.gridColumn有效期限.FieldName = "有效期限";
            this.gridColumn有效期限.Name = "gridColumn有效期限";
            this.gridColumn有效期限.Visible = true;
            this.gridColumn有效期限.VisibleIndex = 14;
            // 
            // gridColumn分店编号
            // 
            this.gridColumn分店编号.Caption = "分店编号";
            this.gridColumn分店编号.FieldName = "分店编号";
            this.gridColumn分店编号.Name = "gridColumn分店编号";
            this.gridColumn分店编号.Visible = true;
            this.gridColumn分店编号.VisibleIndex = 15;
            // 
            // gridColumn收入归类名称
            // 
            this.gridColumn收入归类名称.Caption = "收入归类名称";
            this.gridColumn收入归类名称.FieldName = "收入归类名称";
            this.gridColumn收入归类名称.Name = "gridColumn收入归类名称";
            this.gridColumn收入归类名称.Visible = true;
            this.gridColumn收入归类名称.VisibleIndex = 16;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 17;
            // 
            // gridControl2
            // 
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(3, 17);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(889, 167);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem1,
            this.修改ToolStripMenuItem,
            this.清除有效期ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(131, 70);
            // 
            // 删除ToolStripMenuItem1
            // 
            this.删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            this.删除ToolStripMenuItem1.Size = new System.Drawing.Size(130, 22);
            this.删除ToolStripMenuItem1.Text = "删除";
            this.删除ToolStripMenuItem1.Click += new System.EventHandler(this.删除ToolStripMenuItem1_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 清除有效期ToolStripMenuItem
            // 
            this.清除有效期ToolStripMenuItem.Name = "清除有效期ToolStripMenuItem";
            this.清除有效期ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.清除有效期ToolStripMenuItem.Text = "清除有效期";
            this.清除有效期ToolStripMenuItem.Click += new System.EventHandler(this.清除有效期ToolStripMenuItem_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否赠送,
            this.gridColumn项目编号,
            this.gridColumn项目名称,
            this.gridColumn项目类别,
            this.gridColumn单价,
            this.gridColumn绑定价,
            this.gridColumn限制次数,
            this.gridColumn1已用次数,
            this.gridColumn有效期,
            this.gridColumn9});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsFilter.AllowFilterEditor = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn是否赠送
            // 
            this.gridColumn是否赠送.Caption = "是否赠送";
            this.gridColumn是否赠送.FieldName = "是否赠送";
            this.gridColumn是否赠送.Name = "gridColumn是否赠送";
            this.gridColumn是否赠送.Visible = true;
            this.gridColumn是否赠送.VisibleIndex = 0;
            // 
            // gridColumn项目编号
            // 
            this.gridColumn项目编号.Caption = "项目编号";
            this.gridColumn项目编号.FieldName = "项目编号";
            this.gridColumn项目编号.Name = "gridColumn项目编号";
            this.gridColumn项目编号.OptionsColumn.AllowEdit = false;
            this.gridColumn项目编号.Visible = true;
            this.gridColumn项目编号.VisibleIndex = 1;
            // 
            // gridColumn项目名称
            // 
            this.gridColumn项目名称.Caption = "项目名称";
            this.gridColumn项目名称.FieldName = "项目名称";
            this.gridColumn项目名称.Name = "gridColumn项目名称";
            this.gridColumn项目名称.OptionsColumn.AllowEdit = false;
            this.gridColumn项目名称.Visible = true;
            this.gridColumn项目名称.VisibleIndex = 2;
            // 
            // gridColumn项目类别
            // 
            this.gridColumn项目类别.Caption = "项目类别";
            this.gridColumn项目类别.FieldName = "项目类别";
            this.gridColumn项目类别.Name = "gridColumn项目类别";
            this.gridColumn项目类别.OptionsColumn.AllowEdit = false;
            this.gridColumn项目类别.Visible = true;
            this.gridColumn项目类别.VisibleIndex = 3;
            // 
            // gridColumn单价
            // 
            this.gridColumn单价.Caption = "单价";
            this.gridColumn单价.FieldName = "单价";
            this.gridColumn单价.Name = "gridColumn单价";
            this.gridColumn单价.OptionsColumn.AllowEdit = false;
            this.gridColumn单价.Visible = true;
            this.gridColumn单价.VisibleIndex = 4;
            // 
            // gridColumn绑定价
            // 
            this.gridColumn绑定价.Caption = "绑定价";
            this.gridColumn绑定价.FieldName = "绑定价";
            this.gridColumn绑定价.Name = "gridColumn绑定价";
            this.gridColumn绑定价.Visible = true;
            this.gridColumn绑定价.VisibleIndex = 5;
            // 
            // gridColumn限制次数
            // 
            this.gridColumn限制次数.Caption = "限制次数";
            this.gridColumn限制次数.FieldName = "限制次数";
            this.gridColumn限制次数.Name = "gridColumn限制次数";
            this.gridColumn限制次数.Visible = true;
            this.gridColumn限制次数.VisibleIndex = 6;
            // 
            // gridColumn1已用次数
            // 
            this.gridColumn1已用次数.Caption = "已用次数";
            this.gridColumn1已用次数.FieldName = "已用次数";
            this.gridColumn1已用次数.Name = "gridColumn1已用次数";
            this.gridColumn1已用次数.OptionsColumn.AllowEdit = false;
            this.gridColumn1已用次数.Visible = true;
            this.gridColumn1已用次数.VisibleIndex = 7;
            // 
            // gridColumn有效期
            // 
            this.gridColumn有效期.Caption = "有效期";
            this.gridColumn有效期.FieldName = "有效期";
            this.gridColumn有效期.Name = "gridColumn有效期";
            this.gridColumn有效期.Visible = true;
            this.gridColumn有效期.VisibleIndex = 8;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "备注";
            this.gridColumn9.FieldName = "备注";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(895, 187);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "绑定项目";
            // 
            // btnAddPackage
            // 
            this.btnAddPackage.Location = new System.Drawing.Point(12, 5);
            this.btnAddPackage.Name = "btnAddPackage";
            this.btnAddPackage.Size = new System.Drawing.Size(75, 23);
            this.btnAddPackage.TabIndex = 2;
            this.btnAddPackage.Text = "添加套餐";
            this.btnAddPackage.Click += new System.EventHandler(this.btnAddPackage_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(12, 266);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(96, 23);
            this.btnAddItem.TabIndex = 2;
            this.btnAddItem.Text = "添加绑定项目";
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridControl1);
            this.groupBox2.Location = new System.Drawing.Point(0, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(895, 225);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "套餐";
            // 
            // btnDeletePackge
            // 
            this.btnDeletePackge.Location = new System.Drawing.Point(87, 5);
            this.btnDeletePackge.Name = "btnDeletePackge";
            this.btnDeletePackge.Size = new System.Drawing.Size(75, 23);
            this.btnDeletePackge.TabIndex = 2;
            this.btnDeletePackge.Text = "删除套餐";
            this.btnDeletePackge.Click += new System.EventHandler(this.btnDeletePackge_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Location = new System.Drawing.Point(227, 266);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(96, 23);
            this.btnDeleteItem.TabIndex = 2;
            this.btnDeleteItem.Text = "删除绑定项目";
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(427, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(240, 18);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "单击套餐中任意一行显示其绑定项目";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(327, 266);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "修改";
            this.btnSave.ToolTip = "选中绑定项目中任意一行可修改";
            this.btnSave.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSave.ToolTipTitle = "选中绑定项目中任意一行可修改";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSetPackage
            // 
            this.btnSetPackage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnSetPackage.Appearance.Options.UseForeColor = true;
            this.btnSetPackage.Location = new System.Drawing.Point(336, 5);
            this.btnSetPackage.Name = "btnSetPackage";
            this.btnSetPackage.Size = new System.Drawing.Size(75, 23);
            this.btnSetPackage.TabIndex = 2;
            this.btnSetPackage.Text = "赠送套餐";
            this.btnSetPackage.ToolTip = "添加增送套餐，其绑定项目也为增送";
            this.btnSetPackage.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSetPackage.Click += new System.EventHandler(this.btnSetPackage_Click);
            // 
            // btnSetItem
            // 
            this.btnSetItem.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnSetItem.Appearance.Options.UseForeColor = true;
            this.btnSetItem.Location = new System.Drawing.Point(442, 266);
            this.btnSetItem.Name = "btnSetItem";
            this.btnSetItem.Size = new System.Drawing.Size(75, 23);
            this.btnSetItem.TabIndex = 2;
            this.btnSetItem.Text = "赠送项目";
            this.btnSetItem.ToolTip = "选择套餐，为其添加增送项目";
            this.btnSetItem.Click += new System.EventHandler(this.btnSetItem_Click);
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Location = new System.Drawing.Point(112, 266);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(96, 23);
            this.btnAddProduct.TabIndex = 2;
            this.btnAddProduct.Text = "添加绑定产品";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // btnSetProduct
            // 
            this.btnSetProduct.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnSetProduct.Appearance.Options.UseForeColor = true;
            this.btnSetProduct.Location = new System.Drawing.Point(523, 266);
            this.btnSetProduct.Name = "btnSetProduct";
            this.btnSetProduct.Size = new System.Drawing.Size(75, 23);
            this.btnSetProduct.TabIndex = 2;
            this.btnSetProduct.Text = "赠送产品";
            this.btnSetProduct.ToolTip = "选择套餐，为其添加增送项目";
            this.btnSetProduct.Click += new System.EventHandler(this.btnSetProduct_Click);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(742, 5);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonClose.TabIndex = 2;
            this.simpleButtonClose.Text = "关闭";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // 修改类别折扣Button
            // 
            this.修改类别折扣Button.Location = new System.Drawing.Point(176, 5);
            this.修改类别折扣Button.Name = "修改类别折扣Button";
            this.修改类别折扣Button.Size = new System.Drawing.Size(103, 23);
            this.修改类别折扣Button.TabIndex = 5;
            this.修改类别折扣Button.Text = "修改类别折扣...";
            this.修改类别折扣Button.Click += new System.EventHandler(this.修改类别折扣Button_Click);
            // 
            // CardChangeManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 480);
            this.Controls.Add(this.修改类别折扣Button);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnAddPackage);
            this.Controls.Add(this.btnAddItem);
            this.Controls.Add(this.btnDeletePackge);
            this.Controls.Add(this.btnAddProduct);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.btnSetItem);
            this.Controls.Add(this.btnSetProduct);
            this.Controls.Add(this.btnSetPackage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CardChangeManageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增减卡项信息";
            this.Load += new System.EventHandler(this.CardChangeManageForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnAddPackage;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnDeletePackge;
        private DevExpress.XtraEditors.SimpleButton btnDeleteItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn类别名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn简码;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn尾款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn已用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn购买日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn收入归类名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目类别;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn限制次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1已用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn单价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn绑定价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1是否赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用期限类型说明;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn有效期限;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnSetPackage;
        private DevExpress.XtraEditors.SimpleButton btnSetItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn有效期;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.SimpleButton btnSetProduct;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private System.Windows.Forms.ToolStripMenuItem 清除有效期ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton 修改类别折扣Button;
    }
}
