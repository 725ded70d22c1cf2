namespace BusinessManage.EmployeeAchivement
{
    partial class Frm_SaleDetailInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SaleDetailInfo));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridSaleDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否赠送 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目类别 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn单价 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn数量 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否划卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn划卡名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn合计 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn折扣率 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn刷卡折扣 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn是否审核 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn会员编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消费类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn应收款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn折扣 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn实收款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn付现金 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn划卡 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn欠款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn经理授权 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn开单日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn结账日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn操作员 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn分店编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn男客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn女客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn老客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn新客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSaleDetail)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.ToolTip = "双击查看员工业绩";
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.gridControl1.Location = new System.Drawing.Point(3, 17);
            this.gridControl1.MainView = this.gridSaleDetail;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(786, 139);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSaleDetail});
            // 
            // gridSaleDetail
            // 
            this.gridSaleDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridSaleDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否赠送,
            this.gridColumn项目编号,
            this.gridColumn项目名称,
            this.gridColumn类型,
            this.gridColumn项目类别,
            this.gridColumn单价,
            this.gridColumn数量,
            this.gridColumn是否划卡,
            this.gridColumn划卡名称,
            this.gridColumn合计,
            this.gridColumn2,
            this.gridColumn折扣率,
            this.gridColumn刷卡折扣});
            this.gridSaleDetail.GridControl = this.gridControl1;
            this.gridSaleDetail.Name = "gridSaleDetail";
            this.gridSaleDetail.OptionsBehavior.Editable = false;
            this.gridSaleDetail.OptionsView.ColumnAutoWidth = false;
            this.gridSaleDetail.OptionsView.ShowFooter = true;
            this.gridSaleDetail.OptionsView.ShowGroupPanel = false;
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
            this.gridColumn项目编号.SummaryItem.DisplayFormat = "总计：{0}";
            this.gridColumn项目编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn项目编号.Visible = true;
            this.gridColumn项目编号.VisibleIndex = 2;
            // 
            // gridColumn项目名称
            // 
            this.gridColumn项目名称.Caption = "项目名称";
            this.gridColumn项目名称.FieldName = "项目名称";
            this.gridColumn项目名称.Name = "gridColumn项目名称";
            this.gridColumn项目名称.Visible = true;
            this.gridColumn项目名称.VisibleIndex = 3;
            // 
            // gridColumn类型
            // 
            this.gridColumn类型.Caption = "类型";
            this.gridColumn类型.FieldName = "类型";
            this.gridColumn类型.Name = "gridColumn类型";
            this.gridColumn类型.Visible = true;
            this.gridColumn类型.VisibleIndex = 1;
            // 
            // gridColumn项目类别
            // 
            this.gridColumn项目类别.Caption = "项目类别";
            this.gridColumn项目类别.FieldName = "项目类别";
            this.gridColumn项目类别.Name = "gridColumn项目类别";
            this.gridColumn项目类别.Visible = true;
            this.gridColumn项目类别.VisibleIndex = 4;
            // 
            // gridColumn单价
            // 
            this.gridColumn单价.Caption = "单价";
            this.gridColumn单价.FieldName = "单价";
            this.gridColumn单价.Name = "gridColumn单价";
            this.gridColumn单价.Visible = true;
            this.gridColumn单价.VisibleIndex = 5;
            // 
            // gridColumn数量
            // 
            this.gridColumn数量.Caption = "数量";
            this.gridColumn数量.FieldName = "数量";
            this.gridColumn数量.Name = "gridColumn数量";
            this.gridColumn数量.Visible = true;
            this.gridColumn数量.VisibleIndex = 8;
            // 
            // gridColumn是否划卡
            // 
            this.gridColumn是否划卡.Caption = "是否划卡";
            this.gridColumn是否划卡.FieldName = "是否划卡";
            this.gridColumn是否划卡.Name = "gridColumn是否划卡";
            this.gridColumn是否划卡.Visible = true;
            this.gridColumn是否划卡.VisibleIndex = 10;
            // 
            // gridColumn划卡名称
            // 
            this.gridColumn划卡名称.Caption = "划卡名称";
            this.gridColumn划卡名称.FieldName = "划卡名称";
            this.gridColumn划卡名称.Name = "gridColumn划卡名称";
            this.gridColumn划卡名称.Visible = true;
            this.gridColumn划卡名称.VisibleIndex = 11;
            // 
            // gridColumn合计
            // 
            this.gridColumn合计.Caption = "合计";
            this.gridColumn合计.FieldName = "合计";
            this.gridColumn合计.Name = "gridColumn合计";
            this.gridColumn合计.Visible = true;
            this.gridColumn合计.VisibleIndex = 9;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "备注";
            this.gridColumn2.FieldName = "备注";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 12;
            // 
            // gridColumn折扣率
            // 
            this.gridColumn折扣率.Caption = "折扣";
            this.gridColumn折扣率.FieldName = "折扣率";
            this.gridColumn折扣率.Name = "gridColumn折扣率";
            this.gridColumn折扣率.Visible = true;
            this.gridColumn折扣率.VisibleIndex = 6;
            // 
            // gridColumn刷卡折扣
            // 
            this.gridColumn刷卡折扣.Caption = "刷卡折扣";
            this.gridColumn刷卡折扣.FieldName = "刷卡折扣";
            this.gridColumn刷卡折扣.Name = "gridColumn刷卡折扣";
            this.gridColumn刷卡折扣.Visible = true;
            this.gridColumn刷卡折扣.VisibleIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonClose);
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 175);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 198);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "消费信息表";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(706, 164);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 23;
            this.buttonClose.Text = "关闭";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.gridControl2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 175);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "消费主表";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.EmbeddedNavigator.ToolTip = "双击查看员工业绩";
            this.gridControl2.EmbeddedNavigator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.gridControl2.Location = new System.Drawing.Point(3, 17);
            this.gridControl2.MainView = this.gridView1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(786, 143);
            this.gridControl2.TabIndex = 13;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn是否审核,
            this.gridColumn会员编号,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn消费类型,
            this.gridColumn产品消费,
            this.gridColumn项目消费,
            this.gridColumn卡项消费,
            this.gridColumn应收款,
            this.gridColumn折扣,
            this.gridColumn实收款,
            this.gridColumn付现金,
            this.gridColumn划卡,
            this.gridColumn欠款,
            this.gridColumn经理授权,
            this.gridColumn开单日期,
            this.gridColumn结账日期,
            this.gridColumn操作员,
            this.gridColumn分店编号,
            this.gridColumn男客,
            this.gridColumn女客,
            this.gridColumn老客,
            this.gridColumn新客,
            this.gridColumn备注});
            this.gridView1.GridControl = this.gridControl2;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn是否审核
            // 
            this.gridColumn是否审核.Caption = "是否审核";
            this.gridColumn是否审核.FieldName = "是否审核";
            this.gridColumn是否审核.Name = "gridColumn是否审核";
            this.gridColumn是否审核.Visible = true;
            this.gridColumn是否审核.VisibleIndex = 0;
            this.gridColumn是否审核.Width = 60;
            // 
            // gridColumn会员编号
            // 
            this.gridColumn会员编号.Caption = "会员编号";
            this.gridColumn会员编号.FieldName = "会员编号";
            this.gridColumn会员编号.Name = "gridColumn会员编号";
            this.gridColumn会员编号.SummaryItem.DisplayFormat = "总计：{0}";
            this.gridColumn会员编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn会员编号.Visible = true;
            this.gridColumn会员编号.VisibleIndex = 1;
            this.gridColumn会员编号.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "姓名";
            this.gridColumn3.FieldName = "姓名";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 36;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "性别";
            this.gridColumn4.FieldName = "姓别";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 36;
            // 
            // gridColumn消费类型
            // 
            this.gridColumn消费类型.Caption = "消费类型";
            this.gridColumn消费类型.FieldName = "消费类型";
            this.gridColumn消费类型.Name = "gridColumn消费类型";
            this.gridColumn消费类型.Visible = true;
            this.gridColumn消费类型.VisibleIndex = 4;
            this.gridColumn消费类型.Width = 60;
            // 
            // gridColumn产品消费
            // 
            this.gridColumn产品消费.Caption = "产品消费";
            this.gridColumn产品消费.FieldName = "产品消费";
            this.gridColumn产品消费.Name = "gridColumn产品消费";
            this.gridColumn产品消费.Visible = true;
            this.gridColumn产品消费.VisibleIndex = 5;
            this.gridColumn产品消费.Width = 60;
            // 
            // gridColumn项目消费
            // 
            this.gridColumn项目消费.Caption = "项目消费";
            this.gridColumn项目消费.FieldName = "项目消费";
            this.gridColumn项目消费.Name = "gridColumn项目消费";
            this.gridColumn项目消费.Visible = true;
            this.gridColumn项目消费.VisibleIndex = 6;
            this.gridColumn项目消费.Width = 60;
            // 
            // gridColumn卡项消费
            // 
            this.gridColumn卡项消费.Caption = "卡项消费";
            this.gridColumn卡项消费.FieldName = "卡项消费";
            this.gridColumn卡项消费.Name = "gridColumn卡项消费";
            this.gridColumn卡项消费.Visible = true;
            this.gridColumn卡项消费.VisibleIndex = 7;
            this.gridColumn卡项消费.Width = 60;
            // 
            // gridColumn应收款
            // 
            this.gridColumn应收款.Caption = "合计";
            this.gridColumn应收款.FieldName = "应收款";
            this.gridColumn应收款.Name = "gridColumn应收款";
            this.gridColumn应收款.SummaryItem.DisplayFormat = "{0:N1}";
            this.gridColumn应收款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn应收款.Visible = true;
            this.gridColumn应收款.VisibleIndex = 8;
            this.gridColumn应收款.Width = 48;
            // 
            // gridColumn折扣
            // 
            this.gridColumn折扣.Caption = "折扣";
            this.gridColumn折扣.FieldName = "折扣";
            this.gridColumn折扣.Name = "gridColumn折扣";
            this.gridColumn折扣.Width = 36;
            // 
            // gridColumn实收款
            // 
            this.gridColumn实收款.Caption = "实收款";
            this.gridColumn实收款.FieldName = "实收款";
            this.gridColumn实收款.Name = "gridColumn实收款";
            this.gridColumn实收款.Width = 48;
            // 
            // gridColumn付现金
            // 
            this.gridColumn付现金.Caption = "付现金";
            this.gridColumn付现金.FieldName = "付现金";
            this.gridColumn付现金.Name = "gridColumn付现金";
            this.gridColumn付现金.Width = 48;
            // 
            // gridColumn划卡
            // 
            this.gridColumn划卡.Caption = "划卡";
            this.gridColumn划卡.FieldName = "划卡";
            this.gridColumn划卡.Name = "gridColumn划卡";
            this.gridColumn划卡.Width = 36;
            // 
            // gridColumn欠款
            // 
            this.gridColumn欠款.Caption = "欠款";
            this.gridColumn欠款.FieldName = "欠款";
            this.gridColumn欠款.Name = "gridColumn欠款";
            this.gridColumn欠款.Width = 36;
            // 
            // gridColumn经理授权
            // 
            this.gridColumn经理授权.Caption = "经理授权";
            this.gridColumn经理授权.FieldName = "经理授权";
            this.gridColumn经理授权.Name = "gridColumn经理授权";
            this.gridColumn经理授权.Width = 60;
            // 
            // gridColumn开单日期
            // 
            this.gridColumn开单日期.Caption = "开单日期";
            this.gridColumn开单日期.FieldName = "开单日期";
            this.gridColumn开单日期.Name = "gridColumn开单日期";
            this.gridColumn开单日期.Visible = true;
            this.gridColumn开单日期.VisibleIndex = 9;
            this.gridColumn开单日期.Width = 60;
            // 
            // gridColumn结账日期
            // 
            this.gridColumn结账日期.Caption = "结账日期";
            this.gridColumn结账日期.FieldName = "结账日期";
            this.gridColumn结账日期.Name = "gridColumn结账日期";
            this.gridColumn结账日期.Visible = true;
            this.gridColumn结账日期.VisibleIndex = 10;
            this.gridColumn结账日期.Width = 60;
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
            // gridColumn分店编号
            // 
            this.gridColumn分店编号.Caption = "分店编号";
            this.gridColumn分店编号.FieldName = "分店编号";
            this.gridColumn分店编号.Name = "gridColumn分店编号";
            this.gridColumn分店编号.Visible = true;
            this.gridColumn分店编号.VisibleIndex = 12;
            this.gridColumn分店编号.Width = 60;
            // 
            // gridColumn男客
            // 
            this.gridColumn男客.Caption = "男客";
            this.gridColumn男客.FieldName = "男客";
            this.gridColumn男客.Name = "gridColumn男客";
            this.gridColumn男客.Visible = true;
            this.gridColumn男客.VisibleIndex = 13;
            this.gridColumn男客.Width = 36;
            // 
            // gridColumn女客
            // 
            this.gridColumn女客.Caption = "女客";
            this.gridColumn女客.FieldName = "女客";
            this.gridColumn女客.Name = "gridColumn女客";
            this.gridColumn女客.Visible = true;
            this.gridColumn女客.VisibleIndex = 14;
            this.gridColumn女客.Width = 36;
            // 
            // gridColumn老客
            // 
            this.gridColumn老客.Caption = "老客";
            this.gridColumn老客.FieldName = "老客";
            this.gridColumn老客.Name = "gridColumn老客";
            this.gridColumn老客.Visible = true;
            this.gridColumn老客.VisibleIndex = 15;
            this.gridColumn老客.Width = 36;
            // 
            // gridColumn新客
            // 
            this.gridColumn新客.Caption = "新客";
            this.gridColumn新客.FieldName = "新客";
            this.gridColumn新客.Name = "gridColumn新客";
            this.gridColumn新客.Visible = true;
            this.gridColumn新客.VisibleIndex = 16;
            this.gridColumn新客.Width = 36;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 17;
            this.gridColumn备注.Width = 36;
            // 
            // Frm_SaleDetailInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 373);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(800, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "Frm_SaleDetailInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工销售业绩明显";
            this.Load += new System.EventHandler(this.Frm_SaleDetailInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSaleDetail)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSaleDetail;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否审核;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消费类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn会员编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn应收款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn折扣;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn实收款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn付现金;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn划卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn欠款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn经理授权;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn开单日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn结账日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作员;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn男客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn女客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn老客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn新客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否赠送;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目类别;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn单价;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn数量;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否划卡;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn划卡名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn合计;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Button buttonClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn折扣率;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn刷卡折扣;
    }
}
