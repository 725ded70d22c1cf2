/*
 * Provides the input panel for changing a member's number: the operator types a reason and a new
 * member number. When focus leaves the number box, the number is looked up through the member
 * business object, and a number already in use is cleared. IsDataPass is the final gate. It
 * requires both boxes to be non-blank and then copies their trimmed text into the public fields.
 * The host should read _PublictxtRemark and _PublictxtMemberId only after IsDataPass returns true.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Bll.Member;

namespace BusinessManage.MemberCard
{
    public class ChangMemberIdUserControl : UserControl, IDataPass
    {
        private Label label4;
        private Label label1;
        private Label label2;
        private TextBox txtRemark;
        private Label label3;
        private TextBox txtMemberId;

        public MemberInfo _PubMemberInfo = null;

        Member _MemberBLL = new Member();

        /// <summary>
        /// Set by IsDataPass on success; _PublictxtMemberId is also set by the Leave handler once a
        /// number passes the duplicate lookup.
        /// </summary>
        public string _PublictxtRemark = string.Empty;
        public string _PublictxtMemberId = string.Empty;

        private IContainer components = null;

        public ChangMemberIdUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 判断授权相关的录入数据是否完整
        /// </summary>
        /// <returns></returns>
        public bool IsDataPass()
        {
            // The reason is checked before the number, so with both boxes blank only the reason
            // warning appears and focus lands on the remark box.
            if (txtRemark.Text.Trim() == string.Empty)
            {
                txtRemark.Focus();
                MessageBox.Show("请输入业务办理原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtMemberId.Text.Trim() == string.Empty)
            {
                txtMemberId.Focus();
                MessageBox.Show("请输入新的会员编号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Values are stored trimmed, so "  A001 " is kept as "A001".
            _PublictxtRemark = txtRemark.Text.Trim();
            _PublictxtMemberId = txtMemberId.Text.Trim();
            return true;
        }

        /// <summary>
        /// Runs whenever the number box loses focus and skips the lookup while the box is empty.
        /// </summary>
        private void txtMemberId_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMemberId.Text))
            {
                List<MemberInfo> list = new List<MemberInfo>();

                // Single quotes are doubled before the number is embedded in the quoted filter
                // text, so O'Neil is sent as O''Neil.
                list = this._MemberBLL.GetListArray(string.Format(" 会员编号='{0}'",
                                                  txtMemberId.Text.Trim().Replace("'", "''")));

            
                // Any matching member means the number is taken, so the box is cleared and focus
                // is put back on it.
                if (list.Count > 0)
                {
                    this.txtMemberId.Text = string.Empty;
                    this.txtMemberId.Focus();
                    MessageBox.Show("您输入的编号已存在，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this._PublictxtMemberId = txtMemberId.Text.Trim();
                }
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
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtRemark = new TextBox();
            this.label3 = new Label();
            this.txtMemberId = new TextBox();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(87, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(97, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "会员编号更改";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "业务类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(161, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "１请填写更改会员编号原因；";
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRemark.Location = new Point(22, 65);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(382, 50);
            this.txtRemark.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 131);
            this.label3.Name = "label3";
            this.label3.Size = new Size(137, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "２请填写新的会员编号；";
            // 
            // txtMemberId
            // 
            this.txtMemberId.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMemberId.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.txtMemberId.ForeColor = Color.Blue;
            this.txtMemberId.Location = new Point(22, 147);
            this.txtMemberId.MaxLength = 20;
            this.txtMemberId.Name = "txtMemberId";
            this.txtMemberId.Size = new Size(183, 26);
            this.txtMemberId.TabIndex = 16;
            this.txtMemberId.TextAlign = HorizontalAlignment.Center;
            this.txtMemberId.Leave += new EventHandler(this.txtMemberId_Leave);
            // 
            // ChangMemberIdUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtMemberId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label3);
            this.Name = "ChangMemberIdUserControl";
            this.Size = new Size(660, 210);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
