namespace BusinessManage.MemberCard
{
    partial class CardLoseForm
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardLoseForm));
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.消费类型gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.开单日期gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.结账日期gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.产品消费gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.卡项消费gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.项目消费gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn应收款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.消费分店gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.操作员gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.备注gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelState = new System.Windows.Forms.Label();
            this.labelMemberName = new System.Windows.Forms.Label();
            this.labelMemberCardNo = new System.Windows.Forms.Label();
            this.labelMemberNo = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.最后来店时间label = new System.Windows.Forms.Label();
            this.lbl欠款 = new System.Windows.Forms.Label();
            this.lbl卡项消费 = new System.Windows.Forms.Label();
            this.lbl产品消费 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lbl累计付现 = new System.Windows.Forms.Label();
            this.lbl累计赠金 = new System.Windows.Forms.Label();
            this.lbl累计存款 = new System.Windows.Forms.Label();
            this.lbl已用赠金 = new System.Windows.Forms.Label();
            this.lblUsedIntegral = new System.Windows.Forms.Label();
            this.lblUsebaleIntegral = new System.Windows.Forms.Label();
            this.lbl项目消费 = new System.Windows.Forms.Label();
            this.lbl可用赠金 = new System.Windows.Forms.Label();
            this.lblOpenBranch = new System.Windows.Forms.Label();
            this.lblLeavl = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbFlowAdvistor = new System.Windows.Forms.Label();
            this.lblIntegral = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button取消 = new System.Windows.Forms.Button();
            this.button办理 = new System.Windows.Forms.Button();
            this.lblmessage = new System.Windows.Forms.Label();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(673, 146);
            this.xtraTabPage3.Tag = "消费记录";
            this.xtraTabPage3.Text = "消费记录";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.ToolTip = "双击查看详细消费记录";
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(673, 146);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.消费类型gridColumn,
            this.开单日期gridColumn,
            this.结账日期gridColumn,
            this.产品消费gridColumn,
            this.卡项消费gridColumn,
            this.项目消费gridColumn,
            this.gridColumn应收款,
            this.消费分店gridColumn,
            this.操作员gridColumn,
            this.备注gridColumn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // 消费类型gridColumn
            // 
            this.消费类型gridColumn.Caption = "消费类型";
            this.消费类型gridColumn.FieldName = "消费类型";
            this.消费类型gridColumn.Name = "消费类型gridColumn";
            this.消费类型gridColumn.SummaryItem.DisplayFormat = "总计：{0}";
            this.消费类型gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.消费类型gridColumn.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.消费类型gridColumn.Visible = true;
            this.消费类型gridColumn.VisibleIndex = 0;
            // 
            // 开单日期gridColumn
            // 
            this.开单日期gridColumn.Caption = "开单日期";
            this.开单日期gridColumn.FieldName = "开单日期";
            this.开单日期gridColumn.Name = "开单日期gridColumn";
            this.开单日期gridColumn.Visible = true;
            this.开单日期gridColumn.VisibleIndex = 1;
            // 
            // 结账日期gridColumn
            // 
            this.结账日期gridColumn.Caption = "结账日期";
            this.结账日期gridColumn.FieldName = "结账日期";
            this.结账日期gridColumn.Name = "结账日期gridColumn";
            this.结账日期gridColumn.Visible = true;
            this.结账日期gridColumn.VisibleIndex = 2;
            // 
            // 产品消费gridColumn
            // 
            this.产品消费gridColumn.Caption = "产品消费";
            this.产品消费gridColumn.DisplayFormat.FormatString = "N1";
            this.产品消费gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.产品消费gridColumn.FieldName = "产品消费";
            this.产品消费gridColumn.Name = "产品消费gridColumn";
            this.产品消费gridColumn.Visible = true;
            this.产品消费gridColumn.VisibleIndex = 3;
            // 
            // 卡项消费gridColumn
            // 
            this.卡项消费gridColumn.Caption = "卡项消费";
            this.卡项消费gridColumn.DisplayFormat.FormatString = "N1";
            this.卡项消费gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.卡项消费gridColumn.FieldName = "卡项消费";
            this.卡项消费gridColumn.Name = "卡项消费gridColumn";
            this.卡项消费gridColumn.Visible = true;
            this.卡项消费gridColumn.VisibleIndex = 4;
            // 
            // 项目消费gridColumn
            // 
            this.项目消费gridColumn.Caption = "项目消费";
            this.项目消费gridColumn.DisplayFormat.FormatString = "N1";
            this.项目消费gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.项目消费gridColumn.FieldName = "项目消费";
            this.项目消费gridColumn.Name = "项目消费gridColumn";
            this.项目消费gridColumn.Visible = true;
            this.项目消费gridColumn.VisibleIndex = 5;
            // 
            // gridColumn应收款
            // 
            this.gridColumn应收款.Caption = "合计";
            this.gridColumn应收款.DisplayFormat.FormatString = "N1";
            this.gridColumn应收款.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn应收款.FieldName = "应收款";
            this.gridColumn应收款.Name = "gridColumn应收款";
            this.gridColumn应收款.SummaryItem.DisplayFormat = "{0:N1}";
            this.gridColumn应收款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn应收款.Visible = true;
            this.gridColumn应收款.VisibleIndex = 6;
            // 
            // 消费分店gridColumn
            // 
            this.消费分店gridColumn.Caption = "消费分店";
            this.消费分店gridColumn.FieldName = "分店编号";
            this.消费分店gridColumn.Name = "消费分店gridColumn";
            this.消费分店gridColumn.Visible = true;
            this.消费分店gridColumn.VisibleIndex = 7;
            // 
            // 操作员gridColumn
            // 
            this.操作员gridColumn.Caption = "操作员";
            this.操作员gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.操作员gridColumn.FieldName = "操作员";
            this.操作员gridColumn.Name = "操作员gridColumn";
            this.操作员gridColumn.Visible = true;
            this.操作员gridColumn.VisibleIndex = 8;
            // 
            // 备注gridColumn
            // 
            this.备注gridColumn.Caption = "备注";
            this.备注gridColumn.FieldName = "备注";
            this.备注gridColumn.Name = "备注gridColumn";
            this.备注gridColumn.Visible = true;
            this.备注gridColumn.VisibleIndex = 9;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(673, 146);
            this.xtraTabPage1.Tag = "会员账户信息";
            this.xtraTabPage1.Text = "会员账户信息";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl2.EmbeddedNavigator
            // 
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.EmbeddedNavigator.ToolTip = "双击查看账户信息";
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(673, 146);
            this.gridControl2.TabIndex = 9;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupPanelText = " ";
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            // 
            // gridColumn套餐编号
            // 
            this.gridColumn套餐编号.Caption = "套餐编号";
            this.gridColumn套餐编号.FieldName = "套餐编号";
            this.gridColumn套餐编号.Name = "gridColumn套餐编号";
            this.gridColumn套餐编号.SummaryItem.DisplayFormat = "总计：{0}";
            this.gridColumn套餐编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn套餐编号.Visible = true;
            this.gridColumn套餐编号.VisibleIndex = 0;
            // 
            // gridColumn套餐名称
            // 
            this.gridColumn套餐名称.Caption = "套餐名称";
            this.gridColumn套餐名称.FieldName = "套餐名称";
            this.gridColumn套餐名称.Name = "gridColumn套餐名称";
            this.gridColumn套餐名称.Visible = true;
            this.gridColumn套餐名称.VisibleIndex = 1;
            // 
            // gridColumn套餐类型说明
            // 
            this.gridColumn套餐类型说明.Caption = "类型";
            this.gridColumn套餐类型说明.FieldName = "套餐类型说明";
            this.gridColumn套餐类型说明.Name = "gridColumn套餐类型说明";
            this.gridColumn套餐类型说明.Visible = true;
            this.gridColumn套餐类型说明.VisibleIndex = 2;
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
            this.gridColumn套餐金额.VisibleIndex = 3;
            // 
            // gridColumn尾款
            // 
            this.gridColumn尾款.Caption = "尾款";
            this.gridColumn尾款.FieldName = "尾款";
            this.gridColumn尾款.Name = "gridColumn尾款";
            this.gridColumn尾款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn尾款.Visible = true;
            this.gridColumn尾款.VisibleIndex = 4;
            // 
            // gridColumn项目金额
            // 
            this.gridColumn项目金额.Caption = "项目金额";
            this.gridColumn项目金额.DisplayFormat.FormatString = "n1";
            this.gridColumn项目金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn项目金额.FieldName = "项目金额";
            this.gridColumn项目金额.Name = "gridColumn项目金额";
            this.gridColumn项目金额.Visible = true;
            this.gridColumn项目金额.VisibleIndex = 5;
            // 
            // gridColumn产品金额
            // 
            this.gridColumn产品金额.Caption = "产品金额";
            this.gridColumn产品金额.DisplayFormat.FormatString = "n1";
            this.gridColumn产品金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品金额.FieldName = "产品金额";
            this.gridColumn产品金额.Name = "gridColumn产品金额";
            this.gridColumn产品金额.Visible = true;
            this.gridColumn产品金额.VisibleIndex = 6;
            // 
            // gridColumn使用次数
            // 
            this.gridColumn使用次数.Caption = "限制次数";
            this.gridColumn使用次数.FieldName = "使用次数";
            this.gridColumn使用次数.Name = "gridColumn使用次数";
            this.gridColumn使用次数.Visible = true;
            this.gridColumn使用次数.VisibleIndex = 7;
            // 
            // gridColumn已用次数
            // 
            this.gridColumn已用次数.Caption = "已用次数";
            this.gridColumn已用次数.FieldName = "已用次数";
            this.gridColumn已用次数.Name = "gridColumn已用次数";
            this.gridColumn已用次数.Visible = true;
            this.gridColumn已用次数.VisibleIndex = 8;
            // 
            // gridColumn项目折扣
            // 
            this.gridColumn项目折扣.Caption = "项目折扣";
            this.gridColumn项目折扣.DisplayFormat.FormatString = "n2";
            this.gridColumn项目折扣.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn项目折扣.FieldName = "项目折扣";
            this.gridColumn项目折扣.Name = "gridColumn项目折扣";
            this.gridColumn项目折扣.Visible = true;
            this.gridColumn项目折扣.VisibleIndex = 9;
            // 
            // gridColumn产品折扣
            // 
            this.gridColumn产品折扣.Caption = "产品折扣";
            this.gridColumn产品折扣.DisplayFormat.FormatString = "n2";
            this.gridColumn产品折扣.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品折扣.FieldName = "产品折扣";
            this.gridColumn产品折扣.Name = "gridColumn产品折扣";
            this.gridColumn产品折扣.Visible = true;
            this.gridColumn产品折扣.VisibleIndex = 10;
            // 
            // gridColumn消耗比例
            // 
            this.gridColumn消耗比例.Caption = "消耗比例";
            this.gridColumn消耗比例.DisplayFormat.FormatString = "n2";
            this.gridColumn消耗比例.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn消耗比例.FieldName = "消耗比例";
            this.gridColumn消耗比例.Name = "gridColumn消耗比例";
            this.gridColumn消耗比例.Visible = true;
            this.gridColumn消耗比例.VisibleIndex = 11;
            // 
            // gridColumn允许充值
            // 
            this.gridColumn允许充值.Caption = "是否可充值";
            this.gridColumn允许充值.FieldName = "允许充值";
            this.gridColumn允许充值.Name = "gridColumn允许充值";
            this.gridColumn允许充值.Visible = true;
            this.gridColumn允许充值.VisibleIndex = 12;
            // 
            // gridColumn充值折率
            // 
            this.gridColumn充值折率.Caption = "充值折率";
            this.gridColumn充值折率.DisplayFormat.FormatString = "n2";
            this.gridColumn充值折率.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn充值折率.FieldName = "充值折率";
            this.gridColumn充值折率.Name = "gridColumn充值折率";
            this.gridColumn充值折率.Visible = true;
            this.gridColumn充值折率.VisibleIndex = 13;
            // 
            // gridColumn购买日期
            // 
            this.gridColumn购买日期.Caption = "购买日期";
            this.gridColumn购买日期.DisplayFormat.FormatString = "d";
            this.gridColumn购买日期.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn购买日期.FieldName = "购买日期";
            this.gridColumn购买日期.Name = "gridColumn购买日期";
            this.gridColumn购买日期.Visible = true;
            this.gridColumn购买日期.VisibleIndex = 14;
            // 
            // gridColumn使用期限类型说明
            // 
            this.gridColumn使用期限类型说明.Caption = "期限类型";
            this.gridColumn使用期限类型说明.FieldName = "使用期限类型说明";
            this.gridColumn使用期限类型说明.Name = "gridColumn使用期限类型说明";
            this.gridColumn使用期限类型说明.Visible = true;
            this.gridColumn使用期限类型说明.VisibleIndex = 15;
            // 
            // gridColumn有效期
            // 
            this.gridColumn有效期.Caption = "有效期";
            this.gridColumn有效期.FieldName = "有效期限";
            this.gridColumn有效期.Name = "gridColumn有效期";
            this.gridColumn有效期.Visible = true;
            this.gridColumn有效期.VisibleIndex = 16;
            // 
            // gridColumn可欠款
            // 
            this.gridColumn可欠款.Caption = "是否可欠款";
            this.gridColumn可欠款.FieldName = "可欠款";
            this.gridColumn可欠款.Name = "gridColumn可欠款";
            this.gridColumn可欠款.Visible = true;
            this.gridColumn可欠款.VisibleIndex = 17;
            // 
            // gridColumn可欠款比率
            // 
            this.gridColumn可欠款比率.Caption = "可欠款比率";
            this.gridColumn可欠款比率.FieldName = "可欠款比率";
            this.gridColumn可欠款比率.Name = "gridColumn可欠款比率";
            this.gridColumn可欠款比率.Visible = true;
            this.gridColumn可欠款比率.VisibleIndex = 18;
            // 
            // gridColumn补尾期限
            // 
            this.gridColumn补尾期限.Caption = "补尾期限";
            this.gridColumn补尾期限.FieldName = "补尾期限";
            this.gridColumn补尾期限.Name = "gridColumn补尾期限";
            this.gridColumn补尾期限.Visible = true;
            this.gridColumn补尾期限.VisibleIndex = 19;
            // 
            // gridColumn可转卡
            // 
            this.gridColumn可转卡.Caption = "是否可转卡";
            this.gridColumn可转卡.FieldName = "可转卡";
            this.gridColumn可转卡.Name = "gridColumn可转卡";
            this.gridColumn可转卡.Visible = true;
            this.gridColumn可转卡.VisibleIndex = 20;
            // 
            // gridColumn可转卡比率
            // 
            this.gridColumn可转卡比率.Caption = "可转卡比率";
            this.gridColumn可转卡比率.FieldName = "可转卡比率";
            this.gridColumn可转卡比率.Name = "gridColumn可转卡比率";
            this.gridColumn可转卡比率.Visible = true;
            this.gridColumn可转卡比率.VisibleIndex = 21;
            // 
            // gridColumn可消费赠送
            // 
            this.gridColumn可消费赠送.Caption = "可消费赠送";
            this.gridColumn可消费赠送.FieldName = "可消费赠送";
            this.gridColumn可消费赠送.Name = "gridColumn可消费赠送";
            this.gridColumn可消费赠送.Visible = true;
            this.gridColumn可消费赠送.VisibleIndex = 22;
            // 
            // gridColumn提醒比率
            // 
            this.gridColumn提醒比率.Caption = "提醒比率";
            this.gridColumn提醒比率.FieldName = "提醒比率";
            this.gridColumn提醒比率.Name = "gridColumn提醒比率";
            this.gridColumn提醒比率.Visible = true;
            this.gridColumn提醒比率.VisibleIndex = 23;
            // 
            // gridColumn分店编号
            // 
            this.gridColumn分店编号.Caption = "购买会所";
            this.gridColumn分店编号.FieldName = "分店编号";
            this.gridColumn分店编号.Name = "gridColumn分店编号";
            this.gridColumn分店编号.Visible = true;
            this.gridColumn分店编号.VisibleIndex = 24;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 25;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelState);
            this.xtraTabPage2.Controls.Add(this.labelMemberName);
            this.xtraTabPage2.Controls.Add(this.labelMemberCardNo);
            this.xtraTabPage2.Controls.Add(this.labelMemberNo);
            this.xtraTabPage2.Controls.Add(this.label24);
            this.xtraTabPage2.Controls.Add(this.label23);
            this.xtraTabPage2.Controls.Add(this.label19);
            this.xtraTabPage2.Controls.Add(this.label10);
            this.xtraTabPage2.Controls.Add(this.最后来店时间label);
            this.xtraTabPage2.Controls.Add(this.lbl欠款);
            this.xtraTabPage2.Controls.Add(this.lbl卡项消费);
            this.xtraTabPage2.Controls.Add(this.lbl产品消费);
            this.xtraTabPage2.Controls.Add(this.label22);
            this.xtraTabPage2.Controls.Add(this.lbl累计付现);
            this.xtraTabPage2.Controls.Add(this.lbl累计赠金);
            this.xtraTabPage2.Controls.Add(this.lbl累计存款);
            this.xtraTabPage2.Controls.Add(this.lbl已用赠金);
            this.xtraTabPage2.Controls.Add(this.lblUsedIntegral);
            this.xtraTabPage2.Controls.Add(this.lblUsebaleIntegral);
            this.xtraTabPage2.Controls.Add(this.lbl项目消费);
            this.xtraTabPage2.Controls.Add(this.lbl可用赠金);
            this.xtraTabPage2.Controls.Add(this.lblOpenBranch);
            this.xtraTabPage2.Controls.Add(this.lblLeavl);
            this.xtraTabPage2.Controls.Add(this.label18);
            this.xtraTabPage2.Controls.Add(this.label7);
            this.xtraTabPage2.Controls.Add(this.label6);
            this.xtraTabPage2.Controls.Add(this.label5);
            this.xtraTabPage2.Controls.Add(this.label4);
            this.xtraTabPage2.Controls.Add(this.label3);
            this.xtraTabPage2.Controls.Add(this.label13);
            this.xtraTabPage2.Controls.Add(this.label14);
            this.xtraTabPage2.Controls.Add(this.label20);
            this.xtraTabPage2.Controls.Add(this.label16);
            this.xtraTabPage2.Controls.Add(this.label12);
            this.xtraTabPage2.Controls.Add(this.label11);
            this.xtraTabPage2.Controls.Add(this.label9);
            this.xtraTabPage2.Controls.Add(this.label2);
            this.xtraTabPage2.Controls.Add(this.lbFlowAdvistor);
            this.xtraTabPage2.Controls.Add(this.lblIntegral);
            this.xtraTabPage2.Controls.Add(this.label1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(673, 146);
            this.xtraTabPage2.Tag = "会员消费信息";
            this.xtraTabPage2.Text = "会员消费信息";
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelState.ForeColor = System.Drawing.Color.Blue;
            this.labelState.Location = new System.Drawing.Point(556, 4);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(52, 15);
            this.labelState.TabIndex = 69;
            this.labelState.Text = "State";
            // 
            // labelMemberName
            // 
            this.labelMemberName.AutoSize = true;
            this.labelMemberName.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMemberName.ForeColor = System.Drawing.Color.Blue;
            this.labelMemberName.Location = new System.Drawing.Point(408, 4);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Size = new System.Drawing.Size(43, 15);
            this.labelMemberName.TabIndex = 68;
            this.labelMemberName.Text = "Name";
            // 
            // labelMemberCardNo
            // 
            this.labelMemberCardNo.AutoSize = true;
            this.labelMemberCardNo.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMemberCardNo.ForeColor = System.Drawing.Color.Blue;
            this.labelMemberCardNo.Location = new System.Drawing.Point(233, 4);
            this.labelMemberCardNo.Name = "labelMemberCardNo";
            this.labelMemberCardNo.Size = new System.Drawing.Size(115, 15);
            this.labelMemberCardNo.TabIndex = 71;
            this.labelMemberCardNo.Text = "MemberCardNo";
            // 
            // labelMemberNo
            // 
            this.labelMemberNo.AutoSize = true;
            this.labelMemberNo.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMemberNo.ForeColor = System.Drawing.Color.Blue;
            this.labelMemberNo.Location = new System.Drawing.Point(78, 4);
            this.labelMemberNo.Name = "labelMemberNo";
            this.labelMemberNo.Size = new System.Drawing.Size(88, 15);
            this.labelMemberNo.TabIndex = 70;
            this.labelMemberNo.Text = "lMemberNo";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(499, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 65;
            this.label24.Text = "卡状态：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(362, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 64;
            this.label23.Text = "姓名：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(171, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 67;
            this.label19.Text = "会员卡号：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 66;
            this.label10.Text = "会员编号：";
            // 
            // 最后来店时间label
            // 
            this.最后来店时间label.AutoSize = true;
            this.最后来店时间label.Location = new System.Drawing.Point(557, 35);
            this.最后来店时间label.Name = "最后来店时间label";
            this.最后来店时间label.Size = new System.Drawing.Size(77, 12);
            this.最后来店时间label.TabIndex = 62;
            this.最后来店时间label.Text = "最后来店时间";
            // 
            // lbl欠款
            // 
            this.lbl欠款.AutoSize = true;
            this.lbl欠款.Location = new System.Drawing.Point(557, 64);
            this.lbl欠款.Name = "lbl欠款";
            this.lbl欠款.Size = new System.Drawing.Size(11, 12);
            this.lbl欠款.TabIndex = 56;
            this.lbl欠款.Text = "0";
            // 
            // lbl卡项消费
            // 
            this.lbl卡项消费.AutoSize = true;
            this.lbl卡项消费.Location = new System.Drawing.Point(557, 93);
            this.lbl卡项消费.Name = "lbl卡项消费";
            this.lbl卡项消费.Size = new System.Drawing.Size(11, 12);
            this.lbl卡项消费.TabIndex = 57;
            this.lbl卡项消费.Text = "0";
            // 
            // lbl产品消费
            // 
            this.lbl产品消费.AutoSize = true;
            this.lbl产品消费.Location = new System.Drawing.Point(557, 122);
            this.lbl产品消费.Name = "lbl产品消费";
            this.lbl产品消费.Size = new System.Drawing.Size(11, 12);
            this.lbl产品消费.TabIndex = 33;
            this.lbl产品消费.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(487, 35);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 63;
            this.label22.Text = "最后来店：";
            // 
            // lbl累计付现
            // 
            this.lbl累计付现.AutoSize = true;
            this.lbl累计付现.Location = new System.Drawing.Point(80, 122);
            this.lbl累计付现.Name = "lbl累计付现";
            this.lbl累计付现.Size = new System.Drawing.Size(11, 12);
            this.lbl累计付现.TabIndex = 54;
            this.lbl累计付现.Text = "0";
            // 
            // lbl累计赠金
            // 
            this.lbl累计赠金.AutoSize = true;
            this.lbl累计赠金.Location = new System.Drawing.Point(80, 93);
            this.lbl累计赠金.Name = "lbl累计赠金";
            this.lbl累计赠金.Size = new System.Drawing.Size(11, 12);
            this.lbl累计赠金.TabIndex = 55;
            this.lbl累计赠金.Text = "0";
            // 
            // lbl累计存款
            // 
            this.lbl累计存款.AutoSize = true;
            this.lbl累计存款.Location = new System.Drawing.Point(235, 122);
            this.lbl累计存款.Name = "lbl累计存款";
            this.lbl累计存款.Size = new System.Drawing.Size(11, 12);
            this.lbl累计存款.TabIndex = 61;
            this.lbl累计存款.Text = "0";
            // 
            // lbl已用赠金
            // 
            this.lbl已用赠金.AutoSize = true;
            this.lbl已用赠金.Location = new System.Drawing.Point(235, 93);
            this.lbl已用赠金.Name = "lbl已用赠金";
            this.lbl已用赠金.Size = new System.Drawing.Size(11, 12);
            this.lbl已用赠金.TabIndex = 60;
            this.lbl已用赠金.Text = "0";
            // 
            // lblUsedIntegral
            // 
            this.lblUsedIntegral.AutoSize = true;
            this.lblUsedIntegral.Location = new System.Drawing.Point(409, 64);
            this.lblUsedIntegral.Name = "lblUsedIntegral";
            this.lblUsedIntegral.Size = new System.Drawing.Size(11, 12);
            this.lblUsedIntegral.TabIndex = 58;
            this.lblUsedIntegral.Text = "0";
            // 
            // lblUsebaleIntegral
            // 
            this.lblUsebaleIntegral.AutoSize = true;
            this.lblUsebaleIntegral.Location = new System.Drawing.Point(235, 64);
            this.lblUsebaleIntegral.Name = "lblUsebaleIntegral";
            this.lblUsebaleIntegral.Size = new System.Drawing.Size(11, 12);
            this.lblUsebaleIntegral.TabIndex = 59;
            this.lblUsebaleIntegral.Text = "0";
            // 
            // lbl项目消费
            // 
            this.lbl项目消费.AutoSize = true;
            this.lbl项目消费.Location = new System.Drawing.Point(409, 122);
            this.lbl项目消费.Name = "lbl项目消费";
            this.lbl项目消费.Size = new System.Drawing.Size(11, 12);
            this.lbl项目消费.TabIndex = 53;
            this.lbl项目消费.Text = "0";
            // 
            // lbl可用赠金
            // 
            this.lbl可用赠金.AutoSize = true;
            this.lbl可用赠金.Location = new System.Drawing.Point(409, 93);
            this.lbl可用赠金.Name = "lbl可用赠金";
            this.lbl可用赠金.Size = new System.Drawing.Size(11, 12);
            this.lbl可用赠金.TabIndex = 52;
            this.lbl可用赠金.Text = "0";
            // 
            // lblOpenBranch
            // 
            this.lblOpenBranch.AutoSize = true;
            this.lblOpenBranch.Location = new System.Drawing.Point(235, 35);
            this.lblOpenBranch.Name = "lblOpenBranch";
            this.lblOpenBranch.Size = new System.Drawing.Size(29, 12);
            this.lblOpenBranch.TabIndex = 49;
            this.lblOpenBranch.Text = "null";
            // 
            // lblLeavl
            // 
            this.lblLeavl.AutoSize = true;
            this.lblLeavl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblLeavl.Location = new System.Drawing.Point(80, 35);
            this.lblLeavl.Name = "lblLeavl";
            this.lblLeavl.Size = new System.Drawing.Size(17, 12);
            this.lblLeavl.TabIndex = 50;
            this.lblLeavl.Text = "★";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 51;
            this.label18.Text = "会员级别：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(171, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 48;
            this.label7.Text = "可用积分：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(338, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 47;
            this.label6.Text = "已用积分：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "累计赠金：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(171, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 45;
            this.label4.Text = "已用赠金：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(338, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "可用赠金：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(338, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 38;
            this.label13.Text = "项目消费：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(487, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 37;
            this.label14.Text = "产品消费：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(338, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 36;
            this.label20.Text = "跟踪顾问：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(171, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 39;
            this.label16.Text = "开户分店：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(487, 93);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "卡项消费：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(487, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 43;
            this.label11.Text = "欠款金额：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(171, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 40;
            this.label9.Text = "累计存款：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "累计付现：";
            // 
            // lbFlowAdvistor
            // 
            this.lbFlowAdvistor.AutoSize = true;
            this.lbFlowAdvistor.Location = new System.Drawing.Point(409, 35);
            this.lbFlowAdvistor.Name = "lbFlowAdvistor";
            this.lbFlowAdvistor.Size = new System.Drawing.Size(29, 12);
            this.lbFlowAdvistor.TabIndex = 32;
            this.lbFlowAdvistor.Text = "null";
            // 
            // lblIntegral
            // 
            this.lblIntegral.AutoSize = true;
            this.lblIntegral.Location = new System.Drawing.Point(80, 64);
            this.lblIntegral.Name = "lblIntegral";
            this.lblIntegral.Size = new System.Drawing.Size(11, 12);
            this.lblIntegral.TabIndex = 35;
            this.lblIntegral.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "累计积分：";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(682, 177);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1,
            this.xtraTabPage3});
            this.xtraTabControl1.Text = "xtraTabControl1";
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 177);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(682, 210);
            this.panelControl1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button取消);
            this.panel1.Controls.Add(this.button办理);
            this.panel1.Controls.Add(this.lblmessage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 398);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(682, 35);
            this.panel1.TabIndex = 3;
            // 
            // button取消
            // 
            this.button取消.Location = new System.Drawing.Point(594, 5);
            this.button取消.Name = "button取消";
            this.button取消.Size = new System.Drawing.Size(75, 23);
            this.button取消.TabIndex = 1;
            this.button取消.Text = "取消";
            this.button取消.UseVisualStyleBackColor = true;
            this.button取消.Click += new System.EventHandler(this.button取消_Click);
            // 
            // button办理
            // 
            this.button办理.Location = new System.Drawing.Point(506, 5);
            this.button办理.Name = "button办理";
            this.button办理.Size = new System.Drawing.Size(75, 23);
            this.button办理.TabIndex = 1;
            this.button办理.Text = "办理";
            this.button办理.UseVisualStyleBackColor = true;
            this.button办理.Click += new System.EventHandler(this.button办理_Click);
            // 
            // lblmessage
            // 
            this.lblmessage.AutoSize = true;
            this.lblmessage.Location = new System.Drawing.Point(13, 11);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(41, 12);
            this.lblmessage.TabIndex = 0;
            this.lblmessage.Text = "label8";
            // 
            // CardLoseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 433);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(690, 460);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(690, 460);
            this.Name = "CardLoseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CardLoseForm_Load);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn 消费类型gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 开单日期gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 结账日期gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 产品消费gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 卡项消费gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 项目消费gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn应收款;
        private DevExpress.XtraGrid.Columns.GridColumn 消费分店gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 操作员gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 备注gridColumn;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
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
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button取消;
        private System.Windows.Forms.Button button办理;
        private System.Windows.Forms.Label lblmessage;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Label labelMemberName;
        private System.Windows.Forms.Label labelMemberCardNo;
        private System.Windows.Forms.Label labelMemberNo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label 最后来店时间label;
        private System.Windows.Forms.Label lbl欠款;
        private System.Windows.Forms.Label lbl卡项消费;
        private System.Windows.Forms.Label lbl产品消费;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lbl累计付现;
        private System.Windows.Forms.Label lbl累计赠金;
        private System.Windows.Forms.Label lbl累计存款;
        private System.Windows.Forms.Label lbl已用赠金;
        private System.Windows.Forms.Label lblUsedIntegral;
        private System.Windows.Forms.Label lblUsebaleIntegral;
        private System.Windows.Forms.Label lbl项目消费;
        private System.Windows.Forms.Label lbl可用赠金;
        private System.Windows.Forms.Label lblOpenBranch;
        private System.Windows.Forms.Label lblLeavl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbFlowAdvistor;
        private System.Windows.Forms.Label lblIntegral;
        private System.Windows.Forms.Label label1;
    }
}
