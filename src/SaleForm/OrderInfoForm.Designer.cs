namespace BusinessManage
{
    partial class OrderInfoForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderInfoForm));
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
            this.订单BindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.订单BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.刷新ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.关闭ToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn操作分店 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.业绩比例gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.消耗业绩比例gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.saleDetailGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.订单BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.订单BindingNavigator)).BeginInit();
            this.订单BindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridView)).BeginInit();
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
            this.saleGridControl.DataSource = this.订单BindingSource;
            this.saleGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleGridControl.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.White;
            this.saleGridControl.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.saleGridControl.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.saleDetailGridView;
            gridLevelNode1.RelationName = "消费明细";
            this.saleGridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.saleGridControl.Location = new System.Drawing.Point(3, 19);
            this.saleGridControl.MainView = this.saleGridView;
            this.saleGridControl.Name = "saleGridControl";
            this.saleGridControl.Size = new System.Drawing.Size(828, 374);
            this.saleGridControl.TabIndex = 9;
            this.saleGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.saleGridView,
            this.gridView3,
            this.saleDetailGridView});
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
            // 订单BindingNavigator
            // 
            this.订单BindingNavigator.AddNewItem = null;
            this.订单BindingNavigator.BindingSource = this.订单BindingSource;
            this.订单BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.订单BindingNavigator.DeleteItem = null;
            this.订单BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.刷新ToolStripButton,
            this.toolStripSeparator1,
            this.关闭ToolStripButton});
            this.订单BindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.订单BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.订单BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.订单BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.订单BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.订单BindingNavigator.Name = "订单BindingNavigator";
            this.订单BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.订单BindingNavigator.Size = new System.Drawing.Size(834, 25);
            this.订单BindingNavigator.TabIndex = 0;
            this.订单BindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 22);
            this.bindingNavigatorCountItem.Text = "/ {0}";
            this.bindingNavigatorCountItem.ToolTipText = "总项数";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "移到第一条记录";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "移到上一条记录";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "位置";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "当前位置";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "移到下一条记录";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "移到最后一条记录";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // 刷新ToolStripButton
            // 
            this.刷新ToolStripButton.Image = global::BusinessManage.Properties.Resources.RefreshDocViewHS;
            this.刷新ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.刷新ToolStripButton.Name = "刷新ToolStripButton";
            this.刷新ToolStripButton.Size = new System.Drawing.Size(67, 22);
            this.刷新ToolStripButton.Text = "刷新(&R)";
            this.刷新ToolStripButton.Click += new System.EventHandler(this.刷新ToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // 关闭ToolStripButton
            // 
            this.关闭ToolStripButton.Image = global::BusinessManage.Properties.Resources.HomeHS;
            this.关闭ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.关闭ToolStripButton.Name = "关闭ToolStripButton";
            this.关闭ToolStripButton.Size = new System.Drawing.Size(67, 22);
            this.关闭ToolStripButton.Text = "关闭(&X)";
            this.关闭ToolStripButton.Click += new System.EventHandler(this.关闭ToolStripButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.saleGridControl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 396);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "订单";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.profitGridControl);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 421);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(834, 153);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "业绩";
            // 
            // profitGridControl
            // 
            this.profitGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profitGridControl.EmbeddedNavigator.Name = "";
            this.profitGridControl.Location = new System.Drawing.Point(3, 19);
            this.profitGridControl.MainView = this.profitGridView;
            this.profitGridControl.Name = "profitGridControl";
            this.profitGridControl.Size = new System.Drawing.Size(828, 131);
            this.profitGridControl.TabIndex = 7;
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
            this.gridColumn其它业绩,
            this.gridColumn操作分店,
            this.业绩比例gridColumn,
            this.消耗业绩比例gridColumn});
            this.profitGridView.GridControl = this.profitGridControl;
            this.profitGridView.Name = "profitGridView";
            this.profitGridView.OptionsView.ColumnAutoWidth = false;
            this.profitGridView.OptionsView.ShowGroupPanel = false;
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
            this.gridColumn1.VisibleIndex = 19;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "卡扣套盒业绩";
            this.gridColumn2.FieldName = "卡扣套盒业绩";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 20;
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
            this.业绩比例gridColumn.VisibleIndex = 17;
            // 
            // 消耗业绩比例gridColumn
            // 
            this.消耗业绩比例gridColumn.Caption = "消耗业绩比";
            this.消耗业绩比例gridColumn.FieldName = "消耗业绩比例";
            this.消耗业绩比例gridColumn.Name = "消耗业绩比例gridColumn";
            this.消耗业绩比例gridColumn.OptionsColumn.AllowEdit = false;
            this.消耗业绩比例gridColumn.Visible = true;
            this.消耗业绩比例gridColumn.VisibleIndex = 18;
            // 
            // OrderInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 574);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.订单BindingNavigator);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OrderInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "即时订单信息";
            this.Load += new System.EventHandler(this.OrderInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.saleDetailGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.订单BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.订单BindingNavigator)).EndInit();
            this.订单BindingNavigator.ResumeLayout(false);
            this.订单BindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.profitGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profitGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource 订单BindingSource;
        private System.Windows.Forms.BindingNavigator 订单BindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton 刷新ToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton 关闭ToolStripButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl saleGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView saleDetailGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn单价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn数量;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn折扣率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn刷卡折扣;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn合计;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否划卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn划卡名称;
        private DevExpress.XtraGrid.Columns.GridColumn 备注gridColumn;
        private DevExpress.XtraGrid.Views.Grid.GridView saleGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否审核;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消费类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn会员编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn应收款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn开单日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn结账日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作员;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn审核员;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn审核日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn流水号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn收据单号;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn现金;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn银行刷卡;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作分店;
        private DevExpress.XtraGrid.Columns.GridColumn 业绩比例gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 消耗业绩比例gridColumn;
    }
}
