namespace BusinessManage
{
    partial class BusinessOrderAuditForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessOrderAuditForm));
            this.saleDetailGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn单价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn折扣率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn刷卡折扣 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn合计 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否划卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn划卡名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.备注gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.saleGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.批量审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.saleGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否审核 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消费类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn会员编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn应收款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn开单日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn结账日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn操作员 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn分店编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn审核员 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn审核日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn流水号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn收据单号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn现金 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn银行刷卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.流水号TextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.打印小票Button = new System.Windows.Forms.Button();
            this.radioButton结账日期 = new System.Windows.Forms.RadioButton();
            this.radioButton开单日期 = new System.Windows.Forms.RadioButton();
            this.gridLookUpEditDept = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox收银单号 = new System.Windows.Forms.TextBox();
            this.textBox顾客姓名 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox会员编号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.profitGridControl = new DevExpress.XtraGrid.GridControl();
            this.profitGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn员工编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn员工姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn职位名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否点客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn服务日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡扣产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn独立卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn付现金业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn服务提成 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊消耗业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn权益卡扣卡卡项 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn操作分店 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.业绩比例gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.消耗业绩比例gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.saleDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // saleDetailGridView
            // 
            this.saleDetailGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.saleDetailGridView.Appearance.Row.Options.UseBackColor = true;
            this.saleDetailGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否赠送,
            this.gridColumn项目编号,
            this.gridColumn项目名称,
            this.gridColumn单价,
            this.gridColumn数量,
            this.gridColumn折扣率,
            this.gridColumn刷卡折扣,
            this.gridColumn合计,
            this.gridColumn是否划卡,
            this.gridColumn划卡名称,
            this.备注gridColumn});
            this.saleDetailGridView.GridControl = this.saleGridControl;
            this.saleDetailGridView.Name = "saleDetailGridView";
            this.saleDetailGridView.OptionsBehavior.Editable = false;
            this.saleDetailGridView.OptionsView.ShowGroupPanel = false;
            this.saleDetailGridView.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // gridColumn是否赠送
            // 
            this.gridColumn是否赠送.Caption = "是否赠送";
            this.gridColumn是否赠送.FieldName = "是否赠送";
            this.gridColumn是否赠送.Name = "gridColumn是否赠送";
            this.gridColumn是否赠送.OptionsColumn.AllowEdit = false;
            this.gridColumn是否赠送.Visible = true;
            this.gridColumn是否赠送.VisibleIndex = 0;
            this.gridColumn是否赠送.Width = 60;
            // 
            // gridColumn项目编号
            // 
            this.gridColumn项目编号.Caption = "项目编号";
            this.gridColumn项目编号.FieldName = "项目编号";
            this.gridColumn项目编号.Name = "gridColumn项目编号";
            this.gridColumn项目编号.OptionsColumn.ReadOnly = true;
            this.gridColumn项目编号.Visible = true;
            this.gridColumn项目编号.VisibleIndex = 1;
            this.gridColumn项目编号.Width = 60;
            // 
            // gridColumn项目名称
            // 
            this.gridColumn项目名称.Caption = "项目名称";
            this.gridColumn项目名称.FieldName = "项目名称";
            this.gridColumn项目名称.Name = "gridColumn项目名称";
            this.gridColumn项目名称.OptionsColumn.ReadOnly = true;
            this.gridColumn项目名称.Visible = true;
            this.gridColumn项目名称.VisibleIndex = 2;
            this.gridColumn项目名称.Width = 60;
            // 
            // gridColumn单价
            // 
            this.gridColumn单价.Caption = "单价";
            this.gridColumn单价.FieldName = "单价";
            this.gridColumn单价.Name = "gridColumn单价";
            this.gridColumn单价.OptionsColumn.AllowEdit = false;
            this.gridColumn单价.Visible = true;
            this.gridColumn单价.VisibleIndex = 3;
            this.gridColumn单价.Width = 36;
            // 
            // gridColumn数量
            // 
            this.gridColumn数量.Caption = "数量";
            this.gridColumn数量.FieldName = "数量";
            this.gridColumn数量.Name = "gridColumn数量";
            this.gridColumn数量.OptionsColumn.AllowEdit = false;
            this.gridColumn数量.Visible = true;
            this.gridColumn数量.VisibleIndex = 4;
            this.gridColumn数量.Width = 36;
            // 
            // gridColumn折扣率
            // 
            this.gridColumn折扣率.Caption = "折扣";
            this.gridColumn折扣率.FieldName = "折扣率";
            this.gridColumn折扣率.Name = "gridColumn折扣率";
            this.gridColumn折扣率.OptionsColumn.AllowEdit = false;
            this.gridColumn折扣率.Visible = true;
            this.gridColumn折扣率.VisibleIndex = 5;
            this.gridColumn折扣率.Width = 36;
            // 
            // gridColumn刷卡折扣
            // 
            this.gridColumn刷卡折扣.Caption = "刷卡折扣";
            this.gridColumn刷卡折扣.FieldName = "刷卡折扣";
            this.gridColumn刷卡折扣.Name = "gridColumn刷卡折扣";
            this.gridColumn刷卡折扣.OptionsColumn.AllowEdit = false;
            this.gridColumn刷卡折扣.Visible = true;
            this.gridColumn刷卡折扣.VisibleIndex = 6;
            this.gridColumn刷卡折扣.Width = 60;
            // 
            // gridColumn合计
            // 
            this.gridColumn合计.Caption = "合计";
            this.gridColumn合计.FieldName = "合计";
            this.gridColumn合计.Name = "gridColumn合计";
            this.gridColumn合计.OptionsColumn.ReadOnly = true;
            this.gridColumn合计.Visible = true;
            this.gridColumn合计.VisibleIndex = 7;
            this.gridColumn合计.Width = 36;
            // 
            // gridColumn是否划卡
            // 
            this.gridColumn是否划卡.Caption = "是否划卡";
            this.gridColumn是否划卡.FieldName = "是否划卡";
            this.gridColumn是否划卡.Name = "gridColumn是否划卡";
            this.gridColumn是否划卡.OptionsColumn.AllowEdit = false;
            this.gridColumn是否划卡.Visible = true;
            this.gridColumn是否划卡.VisibleIndex = 8;
            this.gridColumn是否划卡.Width = 60;
            // 
            // gridColumn划卡名称
            // 
            this.gridColumn划卡名称.Caption = "划卡名称";
            this.gridColumn划卡名称.FieldName = "划卡名称";
            this.gridColumn划卡名称.Name = "gridColumn划卡名称";
            this.gridColumn划卡名称.OptionsColumn.ReadOnly = true;
            this.gridColumn划卡名称.Visible = true;
            this.gridColumn划卡名称.VisibleIndex = 9;
            this.gridColumn划卡名称.Width = 60;
            // 
            // 备注gridColumn
            // 
            this.备注gridColumn.Caption = "备注";
            this.备注gridColumn.FieldName = "备注";
            this.备注gridColumn.Name = "备注gridColumn";
            this.备注gridColumn.OptionsColumn.AllowEdit = false;
            this.备注gridColumn.Visible = true;
            this.备注gridColumn.VisibleIndex = 10;
            this.备注gridColumn.Width = 36;
            // 
            // saleGridControl
            // 
            this.saleGridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.saleGridControl.DataSource = this.bindingSource1;
            this.saleGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleGridControl.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.White;
            this.saleGridControl.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.saleGridControl.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.saleDetailGridView;
            gridLevelNode1.RelationName = "消费明细";
            this.saleGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.saleGridControl.Location = new System.Drawing.Point(160, 78);
            this.saleGridControl.MainView = this.saleGridView;
            this.saleGridControl.Name = "saleGridControl";
            this.saleGridControl.Size = new System.Drawing.Size(700, 234);
            this.saleGridControl.TabIndex = 8;
            this.saleGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.saleGridView,
            this.gridView3,
            this.saleDetailGridView});
            this.saleGridControl.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gridControl1_ViewRegistered);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator3,
            this.审核ToolStripMenuItem,
            this.取消审核ToolStripMenuItem,
            this.toolStripSeparator2,
            this.批量审核ToolStripMenuItem,
            this.导出ExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 126);
            this.contextMenuStrip1.Paint += new System.Windows.Forms.PaintEventHandler(this.contextMenuStrip1_Paint);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "查询";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 取消审核ToolStripMenuItem
            // 
            this.取消审核ToolStripMenuItem.Name = "取消审核ToolStripMenuItem";
            this.取消审核ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.取消审核ToolStripMenuItem.Text = "取消审核";
            this.取消审核ToolStripMenuItem.Click += new System.EventHandler(this.取消审核ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // 批量审核ToolStripMenuItem
            // 
            this.批量审核ToolStripMenuItem.Name = "批量审核ToolStripMenuItem";
            this.批量审核ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.批量审核ToolStripMenuItem.Text = "批量审核";
            this.批量审核ToolStripMenuItem.Click += new System.EventHandler(this.批量审核ToolStripMenuItem_Click);
            // 
            // 导出ExcelToolStripMenuItem
            // 
            this.导出ExcelToolStripMenuItem.Name = "导出ExcelToolStripMenuItem";
            this.导出ExcelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.导出ExcelToolStripMenuItem.Text = "导出Excel";
            this.导出ExcelToolStripMenuItem.Click += new System.EventHandler(this.导出ExcelToolStripMenuItem_Click);
            // 
            // saleGridView
            // 
            this.saleGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否审核,
            this.gridColumn消费类型,
            this.gridColumn会员编号,
            this.gridColumn姓名,
            this.gridColumn产品消费,
            this.gridColumn项目消费,
            this.gridColumn卡项消费,
            this.gridColumn应收款,
            this.gridColumn开单日期,
            this.gridColumn结账日期,
            this.gridColumn操作员,
            this.gridColumn分店编号,
            this.gridColumn审核员,
            this.gridColumn审核日期,
            this.gridColumn备注,
            this.gridColumn流水号,
            this.gridColumn收据单号});
            this.saleGridView.GridControl = this.saleGridControl;
            this.saleGridView.Name = "saleGridView";
            this.saleGridView.OptionsDetail.ShowDetailTabs = false;
            this.saleGridView.OptionsSelection.MultiSelect = true;
            this.saleGridView.OptionsView.ColumnAutoWidth = false;
            this.saleGridView.OptionsView.ShowFooter = true;
            this.saleGridView.OptionsView.ShowGroupPanel = false;
            this.saleGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.saleGridView.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.saleGridView.Click += new System.EventHandler(this.saleGridView_Click);
            this.saleGridView.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.saleGridView_MasterRowExpanded);
            this.saleGridView.EndGrouping += new System.EventHandler(this.gridView1_EndGrouping);
            // 
            // gridColumn是否审核
            // 
            this.gridColumn是否审核.Caption = "是否审核";
            this.gridColumn是否审核.FieldName = "是否审核";
            this.gridColumn是否审核.Name = "gridColumn是否审核";
            this.gridColumn是否审核.OptionsColumn.AllowEdit = false;
            this.gridColumn是否审核.SummaryItem.DisplayFormat = "合计：{0}";
            this.gridColumn是否审核.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn是否审核.Visible = true;
            this.gridColumn是否审核.VisibleIndex = 0;
            // 
            // gridColumn消费类型
            // 
            this.gridColumn消费类型.Caption = "消费类型";
            this.gridColumn消费类型.FieldName = "消费类型";
            this.gridColumn消费类型.Name = "gridColumn消费类型";
            this.gridColumn消费类型.OptionsColumn.AllowEdit = false;
            this.gridColumn消费类型.Visible = true;
            this.gridColumn消费类型.VisibleIndex = 1;
            // 
            // gridColumn会员编号
            // 
            this.gridColumn会员编号.Caption = "会员编号";
            this.gridColumn会员编号.FieldName = "会员编号";
            this.gridColumn会员编号.Name = "gridColumn会员编号";
            this.gridColumn会员编号.OptionsColumn.ReadOnly = true;
            this.gridColumn会员编号.Visible = true;
            this.gridColumn会员编号.VisibleIndex = 2;
            // 
            // gridColumn姓名
            // 
            this.gridColumn姓名.Caption = "姓名";
            this.gridColumn姓名.FieldName = "姓名";
            this.gridColumn姓名.Name = "gridColumn姓名";
            this.gridColumn姓名.OptionsColumn.ReadOnly = true;
            this.gridColumn姓名.Visible = true;
            this.gridColumn姓名.VisibleIndex = 3;
            // 
            // gridColumn产品消费
            // 
            this.gridColumn产品消费.Caption = "产品消费";
            this.gridColumn产品消费.FieldName = "产品消费";
            this.gridColumn产品消费.Name = "gridColumn产品消费";
            this.gridColumn产品消费.OptionsColumn.AllowEdit = false;
            this.gridColumn产品消费.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn产品消费.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn产品消费.Visible = true;
            this.gridColumn产品消费.VisibleIndex = 4;
            // 
            // gridColumn项目消费
            // 
            this.gridColumn项目消费.Caption = "项目消费";
            this.gridColumn项目消费.FieldName = "项目消费";
            this.gridColumn项目消费.Name = "gridColumn项目消费";
            this.gridColumn项目消费.OptionsColumn.AllowEdit = false;
            this.gridColumn项目消费.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn项目消费.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn项目消费.Visible = true;
            this.gridColumn项目消费.VisibleIndex = 5;
            // 
            // gridColumn卡项消费
            // 
            this.gridColumn卡项消费.Caption = "卡项消费";
            this.gridColumn卡项消费.FieldName = "卡项消费";
            this.gridColumn卡项消费.Name = "gridColumn卡项消费";
            this.gridColumn卡项消费.OptionsColumn.AllowEdit = false;
            this.gridColumn卡项消费.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn卡项消费.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn卡项消费.Visible = true;
            this.gridColumn卡项消费.VisibleIndex = 6;
            // 
            // gridColumn应收款
            // 
            this.gridColumn应收款.Caption = "消费合计";
            this.gridColumn应收款.FieldName = "应收款";
            this.gridColumn应收款.Name = "gridColumn应收款";
            this.gridColumn应收款.OptionsColumn.AllowEdit = false;
            this.gridColumn应收款.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn应收款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn应收款.Visible = true;
            this.gridColumn应收款.VisibleIndex = 7;
            // 
            // gridColumn开单日期
            // 
            this.gridColumn开单日期.Caption = "开单日期";
            this.gridColumn开单日期.FieldName = "开单日期";
            this.gridColumn开单日期.Name = "gridColumn开单日期";
            this.gridColumn开单日期.OptionsColumn.AllowEdit = false;
            this.gridColumn开单日期.Visible = true;
            this.gridColumn开单日期.VisibleIndex = 8;
            // 
            // gridColumn结账日期
            // 
            this.gridColumn结账日期.Caption = "结账日期";
            this.gridColumn结账日期.FieldName = "结账日期";
            this.gridColumn结账日期.Name = "gridColumn结账日期";
            this.gridColumn结账日期.OptionsColumn.AllowEdit = false;
            this.gridColumn结账日期.Visible = true;
            this.gridColumn结账日期.VisibleIndex = 9;
            // 
            // gridColumn操作员
            // 
            this.gridColumn操作员.Caption = "操作员";
            this.gridColumn操作员.FieldName = "操作员";
            this.gridColumn操作员.Name = "gridColumn操作员";
            this.gridColumn操作员.OptionsColumn.ReadOnly = true;
            this.gridColumn操作员.Visible = true;
            this.gridColumn操作员.VisibleIndex = 10;
            // 
            // gridColumn分店编号
            // 
            this.gridColumn分店编号.Caption = "消费会所";
            this.gridColumn分店编号.FieldName = "分店编号";
            this.gridColumn分店编号.Name = "gridColumn分店编号";
            this.gridColumn分店编号.OptionsColumn.ReadOnly = true;
            this.gridColumn分店编号.Visible = true;
            this.gridColumn分店编号.VisibleIndex = 11;
            // 
            // gridColumn审核员
            // 
            this.gridColumn审核员.Caption = "审核员";
            this.gridColumn审核员.FieldName = "审核员";
            this.gridColumn审核员.Name = "gridColumn审核员";
            this.gridColumn审核员.OptionsColumn.AllowEdit = false;
            this.gridColumn审核员.Visible = true;
            this.gridColumn审核员.VisibleIndex = 12;
            // 
            // gridColumn审核日期
            // 
            this.gridColumn审核日期.Caption = "审核日期";
            this.gridColumn审核日期.FieldName = "审核日期";
            this.gridColumn审核日期.Name = "gridColumn审核日期";
            this.gridColumn审核日期.OptionsColumn.AllowEdit = false;
            this.gridColumn审核日期.Visible = true;
            this.gridColumn审核日期.VisibleIndex = 13;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.OptionsColumn.AllowEdit = false;
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 14;
            // 
            // gridColumn流水号
            // 
            this.gridColumn流水号.Caption = "流水号";
            this.gridColumn流水号.FieldName = "流水号";
            this.gridColumn流水号.Name = "gridColumn流水号";
            this.gridColumn流水号.OptionsColumn.ReadOnly = true;
            this.gridColumn流水号.Visible = true;
            this.gridColumn流水号.VisibleIndex = 15;
            // 
            // gridColumn收据单号
            // 
            this.gridColumn收据单号.Caption = "收银单号";
            this.gridColumn收据单号.FieldName = "收据单号";
            this.gridColumn收据单号.Name = "gridColumn收据单号";
            this.gridColumn收据单号.OptionsColumn.ReadOnly = true;
            this.gridColumn收据单号.Visible = true;
            this.gridColumn收据单号.VisibleIndex = 16;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn现金,
            this.gridColumn银行刷卡});
            this.gridView3.GridControl = this.saleGridControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn现金
            // 
            this.gridColumn现金.Caption = "现金";
            this.gridColumn现金.FieldName = "现金";
            this.gridColumn现金.Name = "gridColumn现金";
            this.gridColumn现金.Visible = true;
            this.gridColumn现金.VisibleIndex = 0;
            // 
            // gridColumn银行刷卡
            // 
            this.gridColumn银行刷卡.Caption = "银行刷卡";
            this.gridColumn银行刷卡.FieldName = "银行刷卡";
            this.gridColumn银行刷卡.Name = "gridColumn银行刷卡";
            this.gridColumn银行刷卡.Visible = true;
            this.gridColumn银行刷卡.VisibleIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.流水号TextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.打印小票Button);
            this.groupBox1.Controls.Add(this.radioButton结账日期);
            this.groupBox1.Controls.Add(this.radioButton开单日期);
            this.groupBox1.Controls.Add(this.gridLookUpEditDept);
            this.groupBox1.Controls.Add(this.buttonSearch);
            this.groupBox1.Controls.Add(this.dateTimePickerEnd);
            this.groupBox1.Controls.Add(this.dateTimePickerBegin);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox收银单号);
            this.groupBox1.Controls.Add(this.textBox顾客姓名);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox会员编号);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 78);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // 流水号TextBox
            // 
            this.流水号TextBox.Location = new System.Drawing.Point(578, 47);
            this.流水号TextBox.Name = "流水号TextBox";
            this.流水号TextBox.Size = new System.Drawing.Size(110, 21);
            this.流水号TextBox.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(519, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "流水号：";
            // 
            // 打印小票Button
            // 
            this.打印小票Button.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.打印小票Button.Location = new System.Drawing.Point(729, 14);
            this.打印小票Button.Name = "打印小票Button";
            this.打印小票Button.Size = new System.Drawing.Size(85, 26);
            this.打印小票Button.TabIndex = 10;
            this.打印小票Button.Text = "打印小票(&P)";
            this.打印小票Button.UseVisualStyleBackColor = true;
            this.打印小票Button.Click += new System.EventHandler(this.打印小票Button_Click);
            // 
            // radioButton结账日期
            // 
            this.radioButton结账日期.AutoSize = true;
            this.radioButton结账日期.Location = new System.Drawing.Point(126, 49);
            this.radioButton结账日期.Name = "radioButton结账日期";
            this.radioButton结账日期.Size = new System.Drawing.Size(107, 16);
            this.radioButton结账日期.TabIndex = 5;
            this.radioButton结账日期.Text = "按结账日期查询";
            this.radioButton结账日期.UseVisualStyleBackColor = true;
            // 
            // radioButton开单日期
            // 
            this.radioButton开单日期.AutoSize = true;
            this.radioButton开单日期.Checked = true;
            this.radioButton开单日期.Location = new System.Drawing.Point(13, 49);
            this.radioButton开单日期.Name = "radioButton开单日期";
            this.radioButton开单日期.Size = new System.Drawing.Size(107, 16);
            this.radioButton开单日期.TabIndex = 4;
            this.radioButton开单日期.TabStop = true;
            this.radioButton开单日期.Text = "按开单日期查询";
            this.radioButton开单日期.UseVisualStyleBackColor = true;
            // 
            // gridLookUpEditDept
            // 
            this.gridLookUpEditDept.EditValue = "";
            this.gridLookUpEditDept.Location = new System.Drawing.Point(69, 16);
            this.gridLookUpEditDept.Name = "gridLookUpEditDept";
            this.gridLookUpEditDept.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.gridLookUpEditDept.Properties.Appearance.Options.UseForeColor = true;
            this.gridLookUpEditDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditDept.Properties.DisplayMember = "ProductName";
            this.gridLookUpEditDept.Properties.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.gridLookUpEditDept.Properties.ValueMember = "ProductID";
            this.gridLookUpEditDept.Properties.View = this.gridView6;
            this.gridLookUpEditDept.Size = new System.Drawing.Size(163, 21);
            this.gridLookUpEditDept.TabIndex = 0;
            // 
            // gridView6
            // 
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 1;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Gray;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.gridView6.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowAutoFilterRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.OptionsView.ShowIndicator = false;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSearch.Location = new System.Drawing.Point(729, 45);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(85, 26);
            this.buttonSearch.TabIndex = 9;
            this.buttonSearch.Tag = "060101";
            this.buttonSearch.Text = "查询(&F)";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(390, 47);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(118, 21);
            this.dateTimePickerEnd.TabIndex = 7;
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Location = new System.Drawing.Point(238, 47);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(130, 21);
            this.dateTimePickerBegin.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(373, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "-";
            // 
            // textBox收银单号
            // 
            this.textBox收银单号.Location = new System.Drawing.Point(578, 16);
            this.textBox收银单号.Name = "textBox收银单号";
            this.textBox收银单号.Size = new System.Drawing.Size(110, 21);
            this.textBox收银单号.TabIndex = 3;
            // 
            // textBox顾客姓名
            // 
            this.textBox顾客姓名.Location = new System.Drawing.Point(435, 16);
            this.textBox顾客姓名.Name = "textBox顾客姓名";
            this.textBox顾客姓名.Size = new System.Drawing.Size(73, 21);
            this.textBox顾客姓名.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(514, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "收银单号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(372, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "顾客姓名：";
            // 
            // textBox会员编号
            // 
            this.textBox会员编号.Location = new System.Drawing.Point(300, 16);
            this.textBox会员编号.Name = "textBox会员编号";
            this.textBox会员编号.Size = new System.Drawing.Size(68, 21);
            this.textBox会员编号.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(238, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "消费会所：";
            // 
            // profitGridControl
            // 
            this.profitGridControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.profitGridControl.EmbeddedNavigator.Name = "";
            this.profitGridControl.Location = new System.Drawing.Point(0, 337);
            this.profitGridControl.MainView = this.profitGridView;
            this.profitGridControl.Name = "profitGridControl";
            this.profitGridControl.Size = new System.Drawing.Size(860, 126);
            this.profitGridControl.TabIndex = 6;
            this.profitGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.profitGridView});
            // 
            // profitGridView
            // 
            this.profitGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn员工编号,
            this.gridColumn员工姓名,
            this.gridColumn职位名称,
            this.gridColumn是否点客,
            this.gridColumn服务日期,
            this.gridColumn产品业绩,
            this.gridColumn卡扣产品业绩,
            this.gridColumn卡项业绩,
            this.gridColumn独立卡项业绩,
            this.gridColumn付现金业绩,
            this.gridColumn消耗业绩,
            this.gridColumn服务提成,
            this.gridColumn特殊产品业绩,
            this.gridColumn特殊卡项业绩,
            this.gridColumn特殊消耗业绩,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn权益卡扣卡卡项,
            this.gridColumn其它业绩,
            this.gridColumn操作分店,
            this.业绩比例gridColumn,
            this.消耗业绩比例gridColumn});
            this.profitGridView.GridControl = this.profitGridControl;
            this.profitGridView.Name = "profitGridView";
            this.profitGridView.OptionsView.ColumnAutoWidth = false;
            this.profitGridView.OptionsView.ShowGroupPanel = false;
            this.profitGridView.RowCountChanged += new System.EventHandler(this.profitGridView_RowCountChanged);
            // 
            // gridColumn员工编号
            // 
            this.gridColumn员工编号.Caption = "员工编号";
            this.gridColumn员工编号.FieldName = "员工编号";
            this.gridColumn员工编号.Name = "gridColumn员工编号";
            this.gridColumn员工编号.OptionsColumn.AllowEdit = false;
            this.gridColumn员工编号.Visible = true;
            this.gridColumn员工编号.VisibleIndex = 0;
            // 
            // gridColumn员工姓名
            // 
            this.gridColumn员工姓名.Caption = "姓名";
            this.gridColumn员工姓名.FieldName = "姓名";
            this.gridColumn员工姓名.Name = "gridColumn员工姓名";
            this.gridColumn员工姓名.OptionsColumn.AllowEdit = false;
            this.gridColumn员工姓名.Visible = true;
            this.gridColumn员工姓名.VisibleIndex = 1;
            // 
            // gridColumn职位名称
            // 
            this.gridColumn职位名称.Caption = "职位";
            this.gridColumn职位名称.FieldName = "职位名称";
            this.gridColumn职位名称.Name = "gridColumn职位名称";
            this.gridColumn职位名称.OptionsColumn.AllowEdit = false;
            this.gridColumn职位名称.Visible = true;
            this.gridColumn职位名称.VisibleIndex = 2;
            // 
            // gridColumn是否点客
            // 
            this.gridColumn是否点客.Caption = "是否点客";
            this.gridColumn是否点客.FieldName = "是否点客";
            this.gridColumn是否点客.Name = "gridColumn是否点客";
            this.gridColumn是否点客.Visible = true;
            this.gridColumn是否点客.VisibleIndex = 3;
            // 
            // gridColumn服务日期
            // 
            this.gridColumn服务日期.Caption = "服务日期";
            this.gridColumn服务日期.FieldName = "服务日期";
            this.gridColumn服务日期.Name = "gridColumn服务日期";
            this.gridColumn服务日期.Visible = true;
            this.gridColumn服务日期.VisibleIndex = 4;
            // 
            // gridColumn产品业绩
            // 
            this.gridColumn产品业绩.Caption = "产品业绩";
            this.gridColumn产品业绩.FieldName = "产品业绩";
            this.gridColumn产品业绩.Name = "gridColumn产品业绩";
            this.gridColumn产品业绩.Visible = true;
            this.gridColumn产品业绩.VisibleIndex = 5;
            // 
            // gridColumn卡扣产品业绩
            // 
            this.gridColumn卡扣产品业绩.Caption = "卡扣产品";
            this.gridColumn卡扣产品业绩.FieldName = "卡扣产品业绩";
            this.gridColumn卡扣产品业绩.Name = "gridColumn卡扣产品业绩";
            this.gridColumn卡扣产品业绩.Visible = true;
            this.gridColumn卡扣产品业绩.VisibleIndex = 6;
            // 
            // gridColumn卡项业绩
            // 
            this.gridColumn卡项业绩.Caption = "卡项业绩";
            this.gridColumn卡项业绩.FieldName = "卡项业绩";
            this.gridColumn卡项业绩.Name = "gridColumn卡项业绩";
            this.gridColumn卡项业绩.Visible = true;
            this.gridColumn卡项业绩.VisibleIndex = 7;
            // 
            // gridColumn独立卡项业绩
            // 
            this.gridColumn独立卡项业绩.Caption = "独立卡项";
            this.gridColumn独立卡项业绩.FieldName = "独立卡项业绩";
            this.gridColumn独立卡项业绩.Name = "gridColumn独立卡项业绩";
            this.gridColumn独立卡项业绩.Visible = true;
            this.gridColumn独立卡项业绩.VisibleIndex = 8;
            // 
            // gridColumn付现金业绩
            // 
            this.gridColumn付现金业绩.Caption = "加项";
            this.gridColumn付现金业绩.FieldName = "付现金业绩";
            this.gridColumn付现金业绩.Name = "gridColumn付现金业绩";
            this.gridColumn付现金业绩.Visible = true;
            this.gridColumn付现金业绩.VisibleIndex = 9;
            // 
            // gridColumn消耗业绩
            // 
            this.gridColumn消耗业绩.Caption = "消耗业绩";
            this.gridColumn消耗业绩.FieldName = "消耗业绩";
            this.gridColumn消耗业绩.Name = "gridColumn消耗业绩";
            this.gridColumn消耗业绩.Visible = true;
            this.gridColumn消耗业绩.VisibleIndex = 10;
            // 
            // gridColumn服务提成
            // 
            this.gridColumn服务提成.Caption = "服务提成";
            this.gridColumn服务提成.FieldName = "服务提成";
            this.gridColumn服务提成.Name = "gridColumn服务提成";
            this.gridColumn服务提成.Visible = true;
            this.gridColumn服务提成.VisibleIndex = 11;
            // 
            // gridColumn特殊产品业绩
            // 
            this.gridColumn特殊产品业绩.Caption = "特殊产品业绩";
            this.gridColumn特殊产品业绩.FieldName = "特殊产品业绩";
            this.gridColumn特殊产品业绩.Name = "gridColumn特殊产品业绩";
            this.gridColumn特殊产品业绩.Visible = true;
            this.gridColumn特殊产品业绩.VisibleIndex = 12;
            // 
            // gridColumn特殊卡项业绩
            // 
            this.gridColumn特殊卡项业绩.Caption = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.FieldName = "特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Name = "gridColumn特殊卡项业绩";
            this.gridColumn特殊卡项业绩.Visible = true;
            this.gridColumn特殊卡项业绩.VisibleIndex = 13;
            // 
            // gridColumn特殊消耗业绩
            // 
            this.gridColumn特殊消耗业绩.Caption = "特殊消耗业绩";
            this.gridColumn特殊消耗业绩.FieldName = "特殊消耗业绩";
            this.gridColumn特殊消耗业绩.Name = "gridColumn特殊消耗业绩";
            this.gridColumn特殊消耗业绩.Visible = true;
            this.gridColumn特殊消耗业绩.VisibleIndex = 14;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "套盒业绩";
            this.gridColumn1.FieldName = "套盒业绩";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 20;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "卡扣套盒业绩";
            this.gridColumn2.FieldName = "卡扣套盒业绩";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 21;
            // 
            // gridColumn权益卡扣卡卡项
            // 
            this.gridColumn权益卡扣卡卡项.Caption = "合作项目";
            this.gridColumn权益卡扣卡卡项.DisplayFormat.FormatString = "N1";
            this.gridColumn权益卡扣卡卡项.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn权益卡扣卡卡项.FieldName = "权益卡扣卡卡项";
            this.gridColumn权益卡扣卡卡项.Name = "gridColumn权益卡扣卡卡项";
            this.gridColumn权益卡扣卡卡项.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn权益卡扣卡卡项.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn权益卡扣卡卡项.Visible = true;
            this.gridColumn权益卡扣卡卡项.VisibleIndex = 17;
            // 
            // gridColumn其它业绩
            // 
            this.gridColumn其它业绩.Caption = "其它";
            this.gridColumn其它业绩.FieldName = "其它业绩";
            this.gridColumn其它业绩.Name = "gridColumn其它业绩";
            this.gridColumn其它业绩.Visible = true;
            this.gridColumn其它业绩.VisibleIndex = 15;
            // 
            // gridColumn操作分店
            // 
            this.gridColumn操作分店.Caption = "操作分店";
            this.gridColumn操作分店.FieldName = "操作分店";
            this.gridColumn操作分店.Name = "gridColumn操作分店";
            this.gridColumn操作分店.OptionsColumn.AllowEdit = false;
            this.gridColumn操作分店.Visible = true;
            this.gridColumn操作分店.VisibleIndex = 16;
            // 
            // 业绩比例gridColumn
            // 
            this.业绩比例gridColumn.Caption = "销售业绩比";
            this.业绩比例gridColumn.FieldName = "业绩比例";
            this.业绩比例gridColumn.Name = "业绩比例gridColumn";
            this.业绩比例gridColumn.OptionsColumn.AllowEdit = false;
            this.业绩比例gridColumn.Visible = true;
            this.业绩比例gridColumn.VisibleIndex = 18;
            // 
            // 消耗业绩比例gridColumn
            // 
            this.消耗业绩比例gridColumn.Caption = "消耗业绩比";
            this.消耗业绩比例gridColumn.FieldName = "消耗业绩比例";
            this.消耗业绩比例gridColumn.Name = "消耗业绩比例gridColumn";
            this.消耗业绩比例gridColumn.OptionsColumn.AllowEdit = false;
            this.消耗业绩比例gridColumn.Visible = true;
            this.消耗业绩比例gridColumn.VisibleIndex = 19;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridControl2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 234);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "付款明细";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(3, 17);
            this.gridControl2.MainView = this.gridView5;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(154, 214);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnMoney});
            this.gridView5.GridControl = this.gridControl2;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView5_RowCellStyle);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "付款方式";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnMoney
            // 
            this.gridColumnMoney.Caption = "金额";
            this.gridColumnMoney.FieldName = "Money";
            this.gridColumnMoney.Name = "gridColumnMoney";
            this.gridColumnMoney.Visible = true;
            this.gridColumnMoney.VisibleIndex = 1;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator1,
            this.btnSave});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 312);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(860, 25);
            this.bindingNavigator1.TabIndex = 10;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Enabled = false;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(67, 22);
            this.bindingNavigatorAddNewItem.Text = "添加(&A)";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Enabled = false;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(67, 22);
            this.bindingNavigatorDeleteItem.Text = "删除(&D)";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::BusinessManage.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 22);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // BusinessOrderAuditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 463);
            this.Controls.Add(this.saleGridControl);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.profitGridControl);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BusinessOrderAuditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收银单据审核";
            this.Load += new System.EventHandler(this.BusinessOrderAuditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.saleDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox顾客姓名;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox会员编号;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.GridControl profitGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView profitGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn独立卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn付现金业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务提成;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊消耗业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作分店;
        private DevExpress.XtraGrid.GridControl saleGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView saleGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView saleDetailGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn现金;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn银行刷卡;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消费类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn会员编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn应收款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否审核;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn开单日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn结账日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作员;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn审核员;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn审核日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn单价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn数量;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn折扣率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn合计;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否划卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn划卡名称;
        private DevExpress.XtraGrid.Columns.GridColumn 备注gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn流水号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn收据单号;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditDept;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn刷卡折扣;
        private DevExpress.XtraGrid.Columns.GridColumn 业绩比例gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 消耗业绩比例gridColumn;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.RadioButton radioButton结账日期;
        private System.Windows.Forms.RadioButton radioButton开单日期;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 取消审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 批量审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出ExcelToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox收银单号;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button 打印小票Button;
        private System.Windows.Forms.TextBox 流水号TextBox;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn权益卡扣卡卡项;
    }
}
