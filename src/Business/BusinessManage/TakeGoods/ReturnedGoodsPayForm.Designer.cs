namespace BusinessManage.TakeGoods
{
    partial class ReturnedGoodsPayForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnedGoodsPayForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox开单备注 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker开单日期 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox合计退款 = new System.Windows.Forms.TextBox();
            this.textBox流水号 = new System.Windows.Forms.TextBox();
            this.txtHandList = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCoupons = new DevExpress.XtraEditors.TextEdit();
            this.txtBandCard = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonMemberCard = new System.Windows.Forms.Button();
            this.ButtonDeposit = new System.Windows.Forms.Button();
            this.buttonService = new System.Windows.Forms.Button();
            this.buttonBank = new System.Windows.Forms.Button();
            this.buttonCash = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRMB = new DevExpress.XtraEditors.TextEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBrushCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBlanceMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConsumeMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.downPaymentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.downPaymentGroupBox = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoupons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBandCard.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRMB.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downPaymentTextEdit.Properties)).BeginInit();
            this.downPaymentGroupBox.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox开单备注);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dateTimePicker开单日期);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox合计退款);
            this.groupBox1.Controls.Add(this.textBox流水号);
            this.groupBox1.Controls.Add(this.txtHandList);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 68);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // textBox开单备注
            // 
            this.textBox开单备注.Location = new System.Drawing.Point(58, 39);
            this.textBox开单备注.Name = "textBox开单备注";
            this.textBox开单备注.Size = new System.Drawing.Size(247, 21);
            this.textBox开单备注.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 22;
            this.label4.Text = "备注：";
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(369, 12);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(85, 21);
            this.dateTimePicker开单日期.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(308, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "退货日期：";
            // 
            // textBox合计退款
            // 
            this.textBox合计退款.BackColor = System.Drawing.Color.White;
            this.textBox合计退款.ForeColor = System.Drawing.Color.Red;
            this.textBox合计退款.Location = new System.Drawing.Point(369, 39);
            this.textBox合计退款.Name = "textBox合计退款";
            this.textBox合计退款.ReadOnly = true;
            this.textBox合计退款.Size = new System.Drawing.Size(85, 21);
            this.textBox合计退款.TabIndex = 4;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.White;
            this.textBox流水号.Location = new System.Drawing.Point(58, 13);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(114, 21);
            this.textBox流水号.TabIndex = 4;
            // 
            // txtHandList
            // 
            this.txtHandList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHandList.Location = new System.Drawing.Point(215, 13);
            this.txtHandList.Name = "txtHandList";
            this.txtHandList.Size = new System.Drawing.Size(90, 21);
            this.txtHandList.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(308, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "退款合计：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(178, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "单号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "流水号：";
            // 
            // txtCoupons
            // 
            this.txtCoupons.Location = new System.Drawing.Point(109, 16);
            this.txtCoupons.Name = "txtCoupons";
            this.txtCoupons.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCoupons.Properties.Appearance.Options.UseFont = true;
            this.txtCoupons.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCoupons.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCoupons.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCoupons.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCoupons.Size = new System.Drawing.Size(146, 23);
            this.txtCoupons.TabIndex = 1;
            // 
            // txtBandCard
            // 
            this.txtBandCard.Location = new System.Drawing.Point(109, 16);
            this.txtBandCard.Name = "txtBandCard";
            this.txtBandCard.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBandCard.Properties.Appearance.Options.UseFont = true;
            this.txtBandCard.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBandCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBandCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBandCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBandCard.Size = new System.Drawing.Size(146, 23);
            this.txtBandCard.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "优惠券（RMB）：";
            // 
            // buttonMemberCard
            // 
            this.buttonMemberCard.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonMemberCard.Location = new System.Drawing.Point(4, 284);
            this.buttonMemberCard.Name = "buttonMemberCard";
            this.buttonMemberCard.Size = new System.Drawing.Size(75, 42);
            this.buttonMemberCard.TabIndex = 16;
            this.buttonMemberCard.Text = "会员卡";
            this.buttonMemberCard.UseVisualStyleBackColor = true;
            // 
            // ButtonDeposit
            // 
            this.ButtonDeposit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ButtonDeposit.Location = new System.Drawing.Point(4, 233);
            this.ButtonDeposit.Name = "ButtonDeposit";
            this.ButtonDeposit.Size = new System.Drawing.Size(75, 42);
            this.ButtonDeposit.TabIndex = 14;
            this.ButtonDeposit.Text = "订金";
            this.ButtonDeposit.UseVisualStyleBackColor = true;
            // 
            // buttonService
            // 
            this.buttonService.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonService.Location = new System.Drawing.Point(4, 182);
            this.buttonService.Name = "buttonService";
            this.buttonService.Size = new System.Drawing.Size(75, 42);
            this.buttonService.TabIndex = 15;
            this.buttonService.Text = "优惠券";
            this.buttonService.UseVisualStyleBackColor = true;
            // 
            // buttonBank
            // 
            this.buttonBank.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonBank.Location = new System.Drawing.Point(4, 131);
            this.buttonBank.Name = "buttonBank";
            this.buttonBank.Size = new System.Drawing.Size(75, 42);
            this.buttonBank.TabIndex = 13;
            this.buttonBank.Text = "银行卡";
            this.buttonBank.UseVisualStyleBackColor = true;
            // 
            // buttonCash
            // 
            this.buttonCash.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonCash.Location = new System.Drawing.Point(4, 80);
            this.buttonCash.Name = "buttonCash";
            this.buttonCash.Size = new System.Drawing.Size(75, 42);
            this.buttonCash.TabIndex = 12;
            this.buttonCash.Text = "现金";
            this.buttonCash.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtCoupons);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Location = new System.Drawing.Point(90, 176);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(370, 48);
            this.groupBox5.TabIndex = 18;
            this.groupBox5.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "人民币（RMB）：";
            // 
            // txtRMB
            // 
            this.txtRMB.Location = new System.Drawing.Point(109, 17);
            this.txtRMB.Name = "txtRMB";
            this.txtRMB.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRMB.Properties.Appearance.Options.UseFont = true;
            this.txtRMB.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRMB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRMB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtRMB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRMB.Size = new System.Drawing.Size(146, 23);
            this.txtRMB.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.gridControl1);
            this.groupBox6.Location = new System.Drawing.Point(90, 278);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(370, 168);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 17);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(364, 148);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBrushCardName,
            this.gridColumnBlanceMoney,
            this.gridColumnConsumeMoney});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnBrushCardName
            // 
            this.gridColumnBrushCardName.Caption = "卡项名称";
            this.gridColumnBrushCardName.FieldName = "BrushCardName";
            this.gridColumnBrushCardName.Name = "gridColumnBrushCardName";
            this.gridColumnBrushCardName.Visible = true;
            this.gridColumnBrushCardName.VisibleIndex = 0;
            // 
            // gridColumnBlanceMoney
            // 
            this.gridColumnBlanceMoney.Caption = "账户结余";
            this.gridColumnBlanceMoney.DisplayFormat.FormatString = "c1";
            this.gridColumnBlanceMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBlanceMoney.FieldName = "BlanceMoney";
            this.gridColumnBlanceMoney.Name = "gridColumnBlanceMoney";
            this.gridColumnBlanceMoney.Visible = true;
            this.gridColumnBlanceMoney.VisibleIndex = 1;
            // 
            // gridColumnConsumeMoney
            // 
            this.gridColumnConsumeMoney.Caption = "本次退款";
            this.gridColumnConsumeMoney.FieldName = "ConsumeMoney";
            this.gridColumnConsumeMoney.Name = "gridColumnConsumeMoney";
            this.gridColumnConsumeMoney.SummaryItem.DisplayFormat = "{0:c1}";
            this.gridColumnConsumeMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumnConsumeMoney.Visible = true;
            this.gridColumnConsumeMoney.VisibleIndex = 2;
            // 
            // downPaymentTextEdit
            // 
            this.downPaymentTextEdit.Location = new System.Drawing.Point(109, 16);
            this.downPaymentTextEdit.Name = "downPaymentTextEdit";
            this.downPaymentTextEdit.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downPaymentTextEdit.Properties.Appearance.Options.UseFont = true;
            this.downPaymentTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.downPaymentTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.downPaymentTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.downPaymentTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.downPaymentTextEdit.Size = new System.Drawing.Size(146, 23);
            this.downPaymentTextEdit.TabIndex = 1;
            // 
            // downPaymentGroupBox
            // 
            this.downPaymentGroupBox.Controls.Add(this.downPaymentTextEdit);
            this.downPaymentGroupBox.Controls.Add(this.label8);
            this.downPaymentGroupBox.Location = new System.Drawing.Point(90, 227);
            this.downPaymentGroupBox.Name = "downPaymentGroupBox";
            this.downPaymentGroupBox.Size = new System.Drawing.Size(370, 48);
            this.downPaymentGroupBox.TabIndex = 22;
            this.downPaymentGroupBox.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "订金（RMB）：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtBandCard);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(90, 125);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(370, 48);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "人民币（RMB）：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtRMB);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(90, 74);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(370, 48);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonCancel);
            this.panel1.Controls.Add(this.simpleButtonOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 449);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 41);
            this.panel1.TabIndex = 23;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Location = new System.Drawing.Point(378, 8);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 0;
            this.simpleButtonCancel.Text = "取消";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(294, 8);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 0;
            this.simpleButtonOK.Text = "确定";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // ReturnedGoodsPayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 490);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.downPaymentGroupBox);
            this.Controls.Add(this.ButtonDeposit);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonMemberCard);
            this.Controls.Add(this.buttonService);
            this.Controls.Add(this.buttonBank);
            this.Controls.Add(this.buttonCash);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnedGoodsPayForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "退货结算";
            this.Load += new System.EventHandler(this.ReturnedGoodsPayForm_Load);
            this.Shown += new System.EventHandler(this.ReturnedGoodsPayForm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoupons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBandCard.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRMB.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downPaymentTextEdit.Properties)).EndInit();
            this.downPaymentGroupBox.ResumeLayout(false);
            this.downPaymentGroupBox.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtHandList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtCoupons;
        private DevExpress.XtraEditors.TextEdit txtBandCard;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonMemberCard;
        private System.Windows.Forms.Button ButtonDeposit;
        private System.Windows.Forms.Button buttonService;
        private System.Windows.Forms.Button buttonBank;
        private System.Windows.Forms.Button buttonCash;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtRMB;
        private System.Windows.Forms.GroupBox groupBox6;
        private DevExpress.XtraEditors.TextEdit downPaymentTextEdit;
        private System.Windows.Forms.GroupBox downPaymentGroupBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox流水号;
        private System.Windows.Forms.DateTimePicker dateTimePicker开单日期;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox开单备注;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBrushCardName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBlanceMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConsumeMoney;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private System.Windows.Forms.TextBox textBox合计退款;
        private System.Windows.Forms.Label label9;
    }
}
