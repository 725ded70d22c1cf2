using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Bll.Member;

namespace BusinessManage.MemberCard
{
    public class CardChangeNotherCardUserControl : UserControl, IDataPass
    {
        private Label label4;
        private Label label1;
        private Label label2;
        private TextBox txtRemark;
        private Label label3;
        private TextBox txtNewCard;
        private Label label5;
        private TextBox txtFaceCard;

        Member _MemberBLL = new Member();

        public string _PublictxtRemark = string.Empty;
        public string _PublictxtNewCard = string.Empty;
        public string _PublicfaceCard = string.Empty;

        public CardChangeNotherCardUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 判断授权相关的录入数据是否完整
        /// </summary>
        /// <returns></returns>
        public bool IsDataPass()
        {
            if (txtRemark.Text.Trim() == string.Empty)
            {
                txtRemark.Focus();
                MessageBox.Show("请输入业务办理原因", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (txtNewCard.Text.Trim() == string.Empty)
            {
                txtNewCard.Focus();
                MessageBox.Show("请输入新的会员卡号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            _PublictxtRemark = txtRemark.Text.Trim();
            _PublictxtNewCard = txtNewCard.Text.Trim();
            _PublicfaceCard = txtFaceCard.Text.Trim();
            return true;
        }

        private void txtNewCard_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtNewCard.Text))
            {
                List<MemberInfo> list = this._MemberBLL.GetListArray(string.Format(" 会员卡卡号='{0}'",
                                                  txtNewCard.Text.Trim().Replace("'", "''")));
                if (list.Count > 0)
                {
                    this.txtNewCard.Text = string.Empty;
                    this.txtNewCard.Focus();
                    MessageBox.Show("您输入的卡号已存在，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void InitializeComponent()
        {
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtRemark = new TextBox();
            this.label3 = new Label();
            this.txtNewCard = new TextBox();
            this.label5 = new Label();
            this.txtFaceCard = new TextBox();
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
            this.label4.Text = "更改卡号";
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
            this.label2.Text = "１请填写更换会员卡原因；";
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
            this.label3.TabIndex = 8;
            this.label3.Text = "２请填写新的会员卡号；";
            // 
            // txtNewCard
            // 
            this.txtNewCard.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNewCard.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.txtNewCard.ForeColor = Color.Blue;
            this.txtNewCard.Location = new Point(22, 147);
            this.txtNewCard.MaxLength = 50;
            this.txtNewCard.Name = "txtNewCard";
            this.txtNewCard.Size = new Size(183, 26);
            this.txtNewCard.TabIndex = 16;
            this.txtNewCard.TextAlign = HorizontalAlignment.Center;
            this.txtNewCard.Leave += new EventHandler(this.txtNewCard_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(230, 131);
            this.label5.Name = "label5";
            this.label5.TabIndex = 17;
            this.label5.Text = "３请填写新卡表面号（可不填）；";
            // 
            // txtFaceCard
            // 
            this.txtFaceCard.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFaceCard.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.txtFaceCard.ForeColor = Color.Blue;
            this.txtFaceCard.Location = new Point(232, 147);
            this.txtFaceCard.MaxLength = 50;
            this.txtFaceCard.Name = "txtFaceCard";
            this.txtFaceCard.Size = new Size(172, 26);
            this.txtFaceCard.TabIndex = 18;
            this.txtFaceCard.TextAlign = HorizontalAlignment.Center;
            // 
            // CardChangeNotherCardUserControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.txtNewCard);
            this.Controls.Add(this.txtFaceCard);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Name = "CardChangeNotherCardUserControl";
            this.Size = new Size(660, 210);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
