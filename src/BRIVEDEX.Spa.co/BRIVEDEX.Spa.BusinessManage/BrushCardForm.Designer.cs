namespace BusinessManage
{
    partial class BrushCardForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrushCardForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxIsViewAll = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox类型 = new System.Windows.Forms.ComboBox();
            this.textBox名称 = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.gridColumn使用期限类型说明 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn有效期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可欠款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可欠款比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn补尾期限 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可转卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可转卡比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn可消费赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn提醒比率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnm购买日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn购买分店 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxIsViewAll);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox类型);
            this.groupBox1.Controls.Add(this.textBox名称);
            this.groupBox1.Controls.Add(this.buttonSearch);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(742, 42);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // checkBoxIsViewAll
            // 
            this.checkBoxIsViewAll.AutoSize = true;
            this.checkBoxIsViewAll.Location = new System.Drawing.Point(293, 18);
            this.checkBoxIsViewAll.Name = "checkBoxIsViewAll";
            this.checkBoxIsViewAll.Size = new System.Drawing.Size(108, 16);
            this.checkBoxIsViewAll.TabIndex = 10;
            this.checkBoxIsViewAll.Text = "隐藏无金额卡项";
            this.checkBoxIsViewAll.UseVisualStyleBackColor = true;
            this.checkBoxIsViewAll.CheckedChanged += new System.EventHandler(this.checkBoxIsViewAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(153, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "类型";
            // 
            // comboBox类型
            // 
            this.comboBox类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox类型.FormattingEnabled = true;
            this.comboBox类型.Items.AddRange(new object[] {
            "全部",
            "疗程卡",
            "储值卡",
            "特殊储值卡"});
            this.comboBox类型.Location = new System.Drawing.Point(184, 15);
            this.comboBox类型.Name = "comboBox类型";
            this.comboBox类型.Size = new System.Drawing.Size(102, 20);
            this.comboBox类型.TabIndex = 8;
            // 
            // textBox名称
            // 
            this.textBox名称.Location = new System.Drawing.Point(34, 14);
            this.textBox名称.Name = "textBox名称";
            this.textBox名称.Size = new System.Drawing.Size(115, 21);
            this.textBox名称.TabIndex = 3;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(406, 13);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 6;
            this.buttonSearch.Text = "查询";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "名称";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 289);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 34);
            this.panel1.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(580, 6);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(661, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 42);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(742, 247);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridColumn使用期限类型说明,
            this.gridColumn有效期,
            this.gridColumn可欠款,
            this.gridColumn可欠款比率,
            this.gridColumn补尾期限,
            this.gridColumn可转卡,
            this.gridColumn可转卡比率,
            this.gridColumn可消费赠送,
            this.gridColumn提醒比率,
            this.gridColumnm购买日期,
            this.gridColumn购买分店,
            this.gridColumn备注});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // gridColumn套餐编号
            // 
            this.gridColumn套餐编号.Caption = "套餐编号";
            this.gridColumn套餐编号.FieldName = "套餐编号";
            this.gridColumn套餐编号.Name = "gridColumn套餐编号";
            this.gridColumn套餐编号.SummaryItem.DisplayFormat = "合计：{0}";
            this.gridColumn套餐编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn套餐编号.Visible = true;
            this.gridColumn套餐编号.VisibleIndex = 0;
            this.gridColumn套餐编号.Width = 60;
            // 
            // gridColumn套餐名称
            // 
            this.gridColumn套餐名称.Caption = "套餐名称";
            this.gridColumn套餐名称.FieldName = "套餐名称";
            this.gridColumn套餐名称.Name = "gridColumn套餐名称";
            this.gridColumn套餐名称.Visible = true;
            this.gridColumn套餐名称.VisibleIndex = 1;
            this.gridColumn套餐名称.Width = 60;
            // 
            // gridColumn套餐类型说明
            // 
            this.gridColumn套餐类型说明.Caption = "类型";
            this.gridColumn套餐类型说明.FieldName = "套餐类型说明";
            this.gridColumn套餐类型说明.Name = "gridColumn套餐类型说明";
            this.gridColumn套餐类型说明.Visible = true;
            this.gridColumn套餐类型说明.VisibleIndex = 2;
            this.gridColumn套餐类型说明.Width = 36;
            // 
            // gridColumn套餐金额
            // 
            this.gridColumn套餐金额.Caption = "套餐金额";
            this.gridColumn套餐金额.DisplayFormat.FormatString = "n1";
            this.gridColumn套餐金额.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn套餐金额.FieldName = "套餐金额";
            this.gridColumn套餐金额.Name = "gridColumn套餐金额";
            this.gridColumn套餐金额.SummaryItem.DisplayFormat = "{0:c1}";
            this.gridColumn套餐金额.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn套餐金额.Visible = true;
            this.gridColumn套餐金额.VisibleIndex = 3;
            this.gridColumn套餐金额.Width = 60;
            // 
            // gridColumn尾款
            // 
            this.gridColumn尾款.Caption = "尾款";
            this.gridColumn尾款.FieldName = "尾款";
            this.gridColumn尾款.Name = "gridColumn尾款";
            this.gridColumn尾款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn尾款.Visible = true;
            this.gridColumn尾款.VisibleIndex = 4;
            this.gridColumn尾款.Width = 36;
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
            this.gridColumn项目金额.Width = 60;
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
            this.gridColumn产品金额.Width = 60;
            // 
            // gridColumn使用次数
            // 
            this.gridColumn使用次数.Caption = "限制次数";
            this.gridColumn使用次数.FieldName = "使用次数";
            this.gridColumn使用次数.Name = "gridColumn使用次数";
            this.gridColumn使用次数.Visible = true;
            this.gridColumn使用次数.VisibleIndex = 7;
            this.gridColumn使用次数.Width = 60;
            // 
            // gridColumn已用次数
            // 
            this.gridColumn已用次数.Caption = "已用次数";
            this.gridColumn已用次数.FieldName = "已用次数";
            this.gridColumn已用次数.Name = "gridColumn已用次数";
            this.gridColumn已用次数.Visible = true;
            this.gridColumn已用次数.VisibleIndex = 8;
            this.gridColumn已用次数.Width = 60;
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
            this.gridColumn项目折扣.Width = 60;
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
            this.gridColumn产品折扣.Width = 60;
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
            this.gridColumn消耗比例.Width = 60;
            // 
            // gridColumn允许充值
            // 
            this.gridColumn允许充值.Caption = "是否可充值";
            this.gridColumn允许充值.FieldName = "允许充值";
            this.gridColumn允许充值.Name = "gridColumn允许充值";
            this.gridColumn允许充值.Visible = true;
            this.gridColumn允许充值.VisibleIndex = 12;
            this.gridColumn允许充值.Width = 72;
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
            this.gridColumn充值折率.Width = 60;
            // 
            // gridColumn使用期限类型说明
            // 
            this.gridColumn使用期限类型说明.Caption = "期限类型";
            this.gridColumn使用期限类型说明.FieldName = "使用期限类型说明";
            this.gridColumn使用期限类型说明.Name = "gridColumn使用期限类型说明";
            this.gridColumn使用期限类型说明.Visible = true;
            this.gridColumn使用期限类型说明.VisibleIndex = 15;
            this.gridColumn使用期限类型说明.Width = 60;
            // 
            // gridColumn有效期
            // 
            this.gridColumn有效期.Caption = "有效期";
            this.gridColumn有效期.FieldName = "有效期限";
            this.gridColumn有效期.Name = "gridColumn有效期";
            this.gridColumn有效期.Visible = true;
            this.gridColumn有效期.VisibleIndex = 16;
            this.gridColumn有效期.Width = 48;
            // 
            // gridColumn可欠款
            // 
            this.gridColumn可欠款.Caption = "是否可欠款";
            this.gridColumn可欠款.FieldName = "可欠款";
            this.gridColumn可欠款.Name = "gridColumn可欠款";
            this.gridColumn可欠款.Visible = true;
            this.gridColumn可欠款.VisibleIndex = 17;
            this.gridColumn可欠款.Width = 72;
            // 
            // gridColumn可欠款比率
            // 
            this.gridColumn可欠款比率.Caption = "可欠款比率";
            this.gridColumn可欠款比率.FieldName = "可欠款比率";
            this.gridColumn可欠款比率.Name = "gridColumn可欠款比率";
            this.gridColumn可欠款比率.Visible = true;
            this.gridColumn可欠款比率.VisibleIndex = 18;
            this.gridColumn可欠款比率.Width = 72;
            // 
            // gridColumn补尾期限
            // 
            this.gridColumn补尾期限.Caption = "补尾期限";
            this.gridColumn补尾期限.FieldName = "补尾期限";
            this.gridColumn补尾期限.Name = "gridColumn补尾期限";
            this.gridColumn补尾期限.Visible = true;
            this.gridColumn补尾期限.VisibleIndex = 19;
            this.gridColumn补尾期限.Width = 60;
            // 
            // gridColumn可转卡
            // 
            this.gridColumn可转卡.Caption = "可转卡";
            this.gridColumn可转卡.FieldName = "可转卡";
            this.gridColumn可转卡.Name = "gridColumn可转卡";
            this.gridColumn可转卡.Visible = true;
            this.gridColumn可转卡.VisibleIndex = 20;
            this.gridColumn可转卡.Width = 48;
            // 
            // gridColumn可转卡比率
            // 
            this.gridColumn可转卡比率.Caption = "可转卡比率";
            this.gridColumn可转卡比率.FieldName = "可转卡比率";
            this.gridColumn可转卡比率.Name = "gridColumn可转卡比率";
            this.gridColumn可转卡比率.Visible = true;
            this.gridColumn可转卡比率.VisibleIndex = 21;
            this.gridColumn可转卡比率.Width = 72;
            // 
            // gridColumn可消费赠送
            // 
            this.gridColumn可消费赠送.Caption = "是否可消费赠送";
            this.gridColumn可消费赠送.FieldName = "可消费赠送";
            this.gridColumn可消费赠送.Name = "gridColumn可消费赠送";
            this.gridColumn可消费赠送.Visible = true;
            this.gridColumn可消费赠送.VisibleIndex = 22;
            this.gridColumn可消费赠送.Width = 96;
            // 
            // gridColumn提醒比率
            // 
            this.gridColumn提醒比率.Caption = "提醒比率";
            this.gridColumn提醒比率.FieldName = "提醒比率";
            this.gridColumn提醒比率.Name = "gridColumn提醒比率";
            this.gridColumn提醒比率.Visible = true;
            this.gridColumn提醒比率.VisibleIndex = 23;
            this.gridColumn提醒比率.Width = 60;
            // 
            // gridColumnm购买日期
            // 
            this.gridColumnm购买日期.Caption = "购买日期";
            this.gridColumnm购买日期.FieldName = "购买日期";
            this.gridColumnm购买日期.Name = "gridColumnm购买日期";
            this.gridColumnm购买日期.Visible = true;
            this.gridColumnm购买日期.VisibleIndex = 14;
            this.gridColumnm购买日期.Width = 60;
            // 
            // gridColumn购买分店
            // 
            this.gridColumn购买分店.Caption = "分店编号";
            this.gridColumn购买分店.FieldName = "分店编号";
            this.gridColumn购买分店.Name = "gridColumn购买分店";
            this.gridColumn购买分店.Visible = true;
            this.gridColumn购买分店.VisibleIndex = 24;
            this.gridColumn购买分店.Width = 60;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 25;
            this.gridColumn备注.Width = 36;
            // 
            // BrushCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 323);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(750, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(750, 350);
            this.Name = "BrushCardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "刷卡";
            this.Load += new System.EventHandler(this.BrushCardForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox名称;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐类型说明;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn套餐金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品金额;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目折扣;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品折扣;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗比例;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn允许充值;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn充值折率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn使用期限类型说明;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn有效期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private System.Windows.Forms.ComboBox comboBox类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn尾款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn已用次数;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnm购买日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可欠款比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn补尾期限;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn购买分店;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可转卡比率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn可消费赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn提醒比率;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxIsViewAll;

    }
}
