namespace BusinessManage
{
    partial class MemberOnServicesForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberOnServicesForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox分店 = new System.Windows.Forms.ComboBox();
            this.btnExeclt = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.MemberRecordgridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消开单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.MemberRecordgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn会员编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消费类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn开单日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn项目消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项消费 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn应收款 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn分店编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn操作员 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCardNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemberRecordgridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberRecordgridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxName);
            this.groupBox2.Controls.Add(this.textBoxCardNo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.comboBox分店);
            this.groupBox2.Controls.Add(this.btnExeclt);
            this.groupBox2.Controls.Add(this.btnRefresh);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnCheck);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(872, 44);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // comboBox分店
            // 
            this.comboBox分店.FormattingEnabled = true;
            this.comboBox分店.Location = new System.Drawing.Point(37, 15);
            this.comboBox分店.Name = "comboBox分店";
            this.comboBox分店.Size = new System.Drawing.Size(153, 20);
            this.comboBox分店.TabIndex = 4;
            this.comboBox分店.SelectedIndexChanged += new System.EventHandler(this.comboBox分店_SelectedIndexChanged);
            // 
            // btnExeclt
            // 
            this.btnExeclt.Location = new System.Drawing.Point(790, 13);
            this.btnExeclt.Name = "btnExeclt";
            this.btnExeclt.Size = new System.Drawing.Size(75, 23);
            this.btnExeclt.TabIndex = 1;
            this.btnExeclt.Text = "关闭";
            this.btnExeclt.UseVisualStyleBackColor = true;
            this.btnExeclt.Click += new System.EventHandler(this.btnExeclt_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(475, 13);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "查找";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(671, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消开单";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(575, 13);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "结账";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "分店";
            // 
            // MemberRecordgridControl1
            // 
            this.MemberRecordgridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.MemberRecordgridControl1.DataSource = this.bindingSource1;
            this.MemberRecordgridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MemberRecordgridControl1.EmbeddedNavigator.Name = "";
            this.MemberRecordgridControl1.Location = new System.Drawing.Point(0, 44);
            this.MemberRecordgridControl1.MainView = this.MemberRecordgridView;
            this.MemberRecordgridControl1.Name = "MemberRecordgridControl1";
            this.MemberRecordgridControl1.Size = new System.Drawing.Size(872, 366);
            this.MemberRecordgridControl1.TabIndex = 1;
            this.MemberRecordgridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MemberRecordgridView});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.结账ToolStripMenuItem,
            this.取消开单ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 48);
            // 
            // 结账ToolStripMenuItem
            // 
            this.结账ToolStripMenuItem.Name = "结账ToolStripMenuItem";
            this.结账ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.结账ToolStripMenuItem.Text = "结账";
            this.结账ToolStripMenuItem.Click += new System.EventHandler(this.结账ToolStripMenuItem_Click);
            // 
            // 取消开单ToolStripMenuItem
            // 
            this.取消开单ToolStripMenuItem.Name = "取消开单ToolStripMenuItem";
            this.取消开单ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.取消开单ToolStripMenuItem.Text = "取消开单";
            this.取消开单ToolStripMenuItem.Click += new System.EventHandler(this.取消开单ToolStripMenuItem_Click);
            // 
            // MemberRecordgridView
            // 
            this.MemberRecordgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn会员编号,
            this.gridColumn姓名,
            this.gridColumn消费类型,
            this.gridColumn开单日期,
            this.gridColumn产品消费,
            this.gridColumn项目消费,
            this.gridColumn卡项消费,
            this.gridColumn应收款,
            this.gridColumn分店编号,
            this.gridColumn操作员,
            this.gridColumn备注});
            this.MemberRecordgridView.GridControl = this.MemberRecordgridControl1;
            this.MemberRecordgridView.Name = "MemberRecordgridView";
            this.MemberRecordgridView.OptionsBehavior.Editable = false;
            this.MemberRecordgridView.OptionsView.ShowFooter = true;
            this.MemberRecordgridView.OptionsView.ShowGroupPanel = false;
            this.MemberRecordgridView.DoubleClick += new System.EventHandler(this.MemberRecordgridView_DoubleClick);
            // 
            // gridColumn会员编号
            // 
            this.gridColumn会员编号.Caption = "会员编号";
            this.gridColumn会员编号.FieldName = "会员编号";
            this.gridColumn会员编号.Name = "gridColumn会员编号";
            this.gridColumn会员编号.SummaryItem.DisplayFormat = "合计：{0}";
            this.gridColumn会员编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn会员编号.Visible = true;
            this.gridColumn会员编号.VisibleIndex = 0;
            // 
            // gridColumn姓名
            // 
            this.gridColumn姓名.Caption = "会员名称";
            this.gridColumn姓名.FieldName = "姓名";
            this.gridColumn姓名.Name = "gridColumn姓名";
            this.gridColumn姓名.Visible = true;
            this.gridColumn姓名.VisibleIndex = 1;
            // 
            // gridColumn消费类型
            // 
            this.gridColumn消费类型.Caption = "消费类型";
            this.gridColumn消费类型.FieldName = "消费类型";
            this.gridColumn消费类型.Name = "gridColumn消费类型";
            this.gridColumn消费类型.Visible = true;
            this.gridColumn消费类型.VisibleIndex = 2;
            // 
            // gridColumn开单日期
            // 
            this.gridColumn开单日期.Caption = "开单日期";
            this.gridColumn开单日期.DisplayFormat.FormatString = "D";
            this.gridColumn开单日期.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn开单日期.FieldName = "开单日期";
            this.gridColumn开单日期.Name = "gridColumn开单日期";
            this.gridColumn开单日期.Visible = true;
            this.gridColumn开单日期.VisibleIndex = 3;
            // 
            // gridColumn产品消费
            // 
            this.gridColumn产品消费.Caption = "产品消费";
            this.gridColumn产品消费.FieldName = "产品消费";
            this.gridColumn产品消费.Name = "gridColumn产品消费";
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
            this.gridColumn卡项消费.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn卡项消费.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn卡项消费.Visible = true;
            this.gridColumn卡项消费.VisibleIndex = 6;
            // 
            // gridColumn应收款
            // 
            this.gridColumn应收款.Caption = "应收款";
            this.gridColumn应收款.FieldName = "应收款";
            this.gridColumn应收款.Name = "gridColumn应收款";
            this.gridColumn应收款.SummaryItem.DisplayFormat = "{0}";
            this.gridColumn应收款.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn应收款.Visible = true;
            this.gridColumn应收款.VisibleIndex = 7;
            // 
            // gridColumn分店编号
            // 
            this.gridColumn分店编号.Caption = "分店编号";
            this.gridColumn分店编号.FieldName = "分店编号";
            this.gridColumn分店编号.Name = "gridColumn分店编号";
            this.gridColumn分店编号.Visible = true;
            this.gridColumn分店编号.VisibleIndex = 8;
            // 
            // gridColumn操作员
            // 
            this.gridColumn操作员.Caption = "操作员";
            this.gridColumn操作员.FieldName = "操作员";
            this.gridColumn操作员.Name = "gridColumn操作员";
            this.gridColumn操作员.Visible = true;
            this.gridColumn操作员.VisibleIndex = 9;
            // 
            // gridColumn备注
            // 
            this.gridColumn备注.Caption = "备注";
            this.gridColumn备注.FieldName = "备注";
            this.gridColumn备注.Name = "gridColumn备注";
            this.gridColumn备注.Visible = true;
            this.gridColumn备注.VisibleIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "会员编号：";
            // 
            // textBoxCardNo
            // 
            this.textBoxCardNo.Location = new System.Drawing.Point(262, 15);
            this.textBoxCardNo.Name = "textBoxCardNo";
            this.textBoxCardNo.Size = new System.Drawing.Size(81, 21);
            this.textBoxCardNo.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "名称：";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(382, 15);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(81, 21);
            this.textBoxName.TabIndex = 7;
            // 
            // MemberOnServicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 410);
            this.Controls.Add(this.MemberRecordgridControl1);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MemberOnServicesForm";
            this.Text = "在馆顾客";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MemberOnServicesForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemberRecordgridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberRecordgridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
