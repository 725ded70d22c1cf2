/*
 * Shows a card-return settlement dialog that takes the sale's serial number and total refund from
 * a SaleMainInfo and collects cash, bank-transfer and deposit amounts. Pressing OK requires the
 * entered amounts to sum to the negated total, then asks for manager confirmation and stores the
 * manager's employee number on the sale. If a deposit was entered, it posts a deposit operation
 * for the member through BMemberAccount before closing with DialogResult.OK.
 * GetSalePayMementDetail turns the entered amounts into a SalePayforDetailInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model;

namespace BusinessManage.TuiKa
{
    public class BackCardPayForm : Form
    {
        private Label label1;
        private GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit txtRMB;
        private Label label5;
        private DevExpress.XtraEditors.TextEdit txtBandCard;
        private Label label6;
        private DevExpress.XtraEditors.TextEdit textEditDingJin;
        private Label label2;
        private Label label3;
        private TextBox textBox流水号;
        private TextBox textBox合计退款;
        private Label label9;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Holds a default instance until the constructor is given a non-null sale, so the serial
        /// number and member number reads below have an object to use.
        /// </summary>
        SaleMainInfo m_SaleMainInfo = new SaleMainInfo();

        private System.ComponentModel.IContainer components = null;

        public BackCardPayForm()
        {
            InitializeComponent();
        }

        #region 对外接口
        /// <summary>
        /// Copies the serial number and parses each non-blank amount field, so any blank field
        /// keeps the detail object's default value.
        /// </summary>
        public SalePayforDetailInfo GetSalePayMementDetail()
        {
            SalePayforDetailInfo tmpInfo = new SalePayforDetailInfo();

            tmpInfo.流水号 = this.m_SaleMainInfo.流水号;

            if (!string.IsNullOrEmpty(textEditDingJin.Text))
            {
                tmpInfo.订金 = Convert.ToDecimal(textEditDingJin.Text.Trim());
            }

            if (!string.IsNullOrEmpty(txtRMB.Text))
            {
                tmpInfo.现金 = Convert.ToDecimal(txtRMB.Text.Trim());
            }
            if (!string.IsNullOrEmpty(txtBandCard.Text))
            {
                tmpInfo.银行刷卡 = Convert.ToDecimal(txtBandCard.Text.Trim());
            }
            return tmpInfo;
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// A null sale leaves the default SaleMainInfo in place and both read-only boxes empty.
        /// </summary>
        public BackCardPayForm(SaleMainInfo saleMain) : this()
        {
            if (null != saleMain)
            {
                this.m_SaleMainInfo = saleMain;
                this.textBox流水号.Text = saleMain.流水号;
                // CheckData later parses this N2 text back into a decimal as the target total.
                this.textBox合计退款.Text = saleMain.应收款.ToString("N2");
            }
        }

        #endregion

        private void BackCardPayForm_Load(object sender, EventArgs e)
        {

        }

        #region 私有方法

        /// <summary>
        /// Steps run in order: validate the amounts, get manager approval, record the approver,
        /// then post any deposit. Cancelling the manager dialog leaves this form open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {

            if (!CheckData())
            {
                MessageBox.Show("付款金额不正确，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MemberCard.ManagerCheckedForm mangerCofirm = new BusinessManage.MemberCard.ManagerCheckedForm();

            if (!(mangerCofirm.ShowDialog() == DialogResult.OK))
            {
                return;
            }

            this.m_SaleMainInfo.经理授权 = mangerCofirm.员工编号;
            try
            {
                SalePayforDetailInfo payDetail = this.GetSalePayMementDetail();

                // The member account operation is sent only when a deposit amount was entered.
                if (!string.IsNullOrEmpty(textEditDingJin.Text.Trim()))
                {
                    Lanvotor.Spa.Bll.Business.BMemberAccount memberAccountBLL = new Lanvotor.Spa.Bll.Business.BMemberAccount();
                    Lanvotor.Spa.Model.Business.BusinessOperator businessOperator = new Lanvotor.Spa.Model.Business.BusinessOperator();

                    businessOperator.MemberNo = m_SaleMainInfo.会员编号;
                    businessOperator.OperatorType = "订金付款";
                    businessOperator.Smoney = Convert.ToDecimal(textEditDingJin.Text);

                    memberAccountBLL.BusOperator(businessOperator);

                }
                // Setting DialogResult closes the modal form and reports success to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the form stays open and DialogResult is not set to OK.
                MessageBox.Show("数据保存失败，详细信息: " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void BackCardPayForm_Shown(object sender, EventArgs e)
        {
            // The regex MaskType is chosen in InitializeComponent, and the pattern comes from
            // CommonMethod when the form is shown.
            this.txtRMB.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;
            this.txtBandCard.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;
            this.textEditDingJin.Properties.Mask.EditMask = CommonMethod.RegexNegativeFloat;
        }

        /// <summary>
        /// 退单操作，检查付款总额是否等于合计退款
        /// </summary>
        /// <returns></returns>
        bool CheckData()
        {
            // Blank fields count as zero. Example: total refund shows -100.00, cash 60 and bank 40
            // give 100, which equals -(-100), so the check passes.
            decimal totalmoney = 0;

            if (!string.IsNullOrEmpty(txtRMB.Text.Trim()))
            {
                totalmoney = Convert.ToDecimal(txtRMB.Text);

            }
            if (!string.IsNullOrEmpty(txtBandCard.Text.Trim()))
            {
                totalmoney += Convert.ToDecimal(txtBandCard.Text);

            }
            if (!string.IsNullOrEmpty(textEditDingJin.Text.Trim()))
            {
                totalmoney += Convert.ToDecimal(textEditDingJin.Text);
            }

            if (totalmoney != -Convert.ToDecimal(textBox合计退款.Text))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackCardPayForm));
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.textEditDingJin = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new Label();
            this.txtBandCard = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new Label();
            this.txtRMB = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new Label();
            this.label3 = new Label();
            this.textBox流水号 = new TextBox();
            this.textBox合计退款 = new TextBox();
            this.label9 = new Label();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDingJin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBandCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRMB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(347, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "---------------------------------------------------------";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textEditDingJin);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBandCard);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtRMB);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new Point(6, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(335, 133);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // textEditDingJin
            // 
            this.textEditDingJin.Location = new Point(128, 91);
            this.textEditDingJin.Name = "textEditDingJin";
            this.textEditDingJin.Properties.Appearance.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textEditDingJin.Properties.Appearance.Options.UseFont = true;
            this.textEditDingJin.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDingJin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditDingJin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.textEditDingJin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditDingJin.Size = new Size(146, 23);
            this.textEditDingJin.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(27, 96);
            this.label2.Name = "label2";
            this.label2.Size = new Size(107, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "返还订金（RMB）：";
            // 
            // txtBandCard
            // 
            this.txtBandCard.Location = new Point(128, 55);
            this.txtBandCard.Name = "txtBandCard";
            this.txtBandCard.Properties.Appearance.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBandCard.Properties.Appearance.Options.UseFont = true;
            this.txtBandCard.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBandCard.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBandCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtBandCard.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBandCard.Size = new Size(146, 23);
            this.txtBandCard.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(27, 60);
            this.label6.Name = "label6";
            this.label6.Size = new Size(107, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "银行转帐（RMB）：";
            // 
            // txtRMB
            // 
            this.txtRMB.Location = new Point(128, 20);
            this.txtRMB.Name = "txtRMB";
            this.txtRMB.Properties.Appearance.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRMB.Properties.Appearance.Options.UseFont = true;
            this.txtRMB.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRMB.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRMB.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.txtRMB.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRMB.Size = new Size(146, 23);
            this.txtRMB.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(27, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(83, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "现金（RMB）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "流水号：";
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.textBox流水号.Location = new Point(58, 14);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new Size(134, 21);
            this.textBox流水号.TabIndex = 3;
            // 
            // textBox合计退款
            // 
            this.textBox合计退款.BackColor = Color.White;
            this.textBox合计退款.ForeColor = Color.Red;
            this.textBox合计退款.Location = new Point(256, 14);
            this.textBox合计退款.Name = "textBox合计退款";
            this.textBox合计退款.ReadOnly = true;
            this.textBox合计退款.Size = new Size(85, 21);
            this.textBox合计退款.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(195, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "退款合计：";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new Point(94, 192);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(205, 192);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // BackCardPayForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(352, 238);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBox合计退款);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox流水号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new Size(360, 265);
            this.MinimumSize = new Size(360, 265);
            this.Name = "BackCardPayForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "退卡结账";
            this.Load += new EventHandler(this.BackCardPayForm_Load);
            this.Shown += new EventHandler(this.BackCardPayForm_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDingJin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBandCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRMB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
