/*
 * Base control for member-card business steps. A derived class passes the business type and the
 * reason prompt, the control asks for a reason, and IsDataPass checks that reason before the
 * caller proceeds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 会员卡业务控件：业务类型与办理原因（各业务控件只差两段文字，Name 即其类名）
    /// </summary>
    public abstract class CardReasonUserControl : UserControl, IDataPass
    {
        private Label label4;
        private Label label1;
        private Label label2;
        protected TextBox txtRemark;

        /// <summary>
        /// Set only by a successful IsDataPass, to the trimmed reason; it stays empty otherwise.
        /// </summary>
        public string _PublictxtRemark = string.Empty;

        protected CardReasonUserControl(string 业务类型, string 原因)
        {
            InitializeComponent();
            this.label4.Text = 业务类型;
            this.label2.Text = 原因;
        }

        /// <summary>
        /// 判断授权相关的录入数据是否完整
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDataPass()
        {
            if (txtRemark.Text.Trim() == string.Empty)
            {
                txtRemark.Focus();
                MessageBox.Show("请输入业务办理原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            _PublictxtRemark = txtRemark.Text.Trim();
            return true;
        }

        /// <summary>
        /// 派生的业务控件在此加入其余的录入控件（与本控件的一同缩放）
        /// </summary>
        protected virtual void InitializeMoreComponent()
        {
        }

        /// <summary>
        /// Calls InitializeMoreComponent while layout is suspended, so controls added by a derived
        /// class are laid out and scaled with these. Name becomes the concrete class name.
        /// </summary>
        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtRemark = new TextBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(87, 17);
            this.label4.Name = "label4";
            this.label4.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "业务类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRemark.Location = new Point(22, 65);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(382, 50);
            this.txtRemark.TabIndex = 9;
            this.InitializeMoreComponent();
            // 
            // CardReasonUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRemark);
            this.Name = GetType().Name;
            this.Size = new Size(660, 210);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
