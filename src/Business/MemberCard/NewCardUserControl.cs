/*
 * Base control for steps that move a member to a new card. On top of the reason input it adds a
 * new-card-number box and an optional face-number box. A card number that is already in use is
 * caught when the box loses focus, and the box is cleared. IsDataPass then checks the reason
 * first, requires a new number, and saves both numbers for the caller. Derived controls only
 * supply their texts and expose _表面号.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Bll.Member;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 换一张会员卡的业务控件：办理原因，新的会员卡号（不可为空、不可已存在），新卡表面号（可不填）
    /// </summary>
    public abstract class NewCardUserControl : CardReasonUserControl
    {
        private Label label3;
        protected TextBox txtNewCard;
        private Label label5;
        protected TextBox txtFace;

        /// <summary>
        /// Created by a field initializer, which runs before the base constructor, so it already
        /// exists when the base calls InitializeMoreComponent.
        /// </summary>
        Member _MemberBLL = new Member();

        /// <summary>
        /// Holds trimmed text and is set only when IsDataPass returns true; _表面号 may end up empty.
        /// </summary>
        public string _PublictxtNewCard = string.Empty;
        protected string _表面号 = string.Empty;

        protected NewCardUserControl(string 业务类型, string 原因)
            : base(业务类型, 原因)
        {
        }

        /// <summary>
        /// 判断授权相关的录入数据是否完整
        /// </summary>
        /// <returns></returns>
        public override bool IsDataPass()
        {
            // The reason is checked first, so an empty reason is reported before the card number.
            if (!base.IsDataPass())
            {
                return false;
            }

            if (txtNewCard.Text.Trim() == string.Empty)
            {
                txtNewCard.Focus();
                MessageBox.Show("请输入新的会员卡号", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            _PublictxtNewCard = txtNewCard.Text.Trim();
            _表面号 = txtFace.Text.Trim();
            return true;
        }

        private void txtNewCard_Leave(object sender, EventArgs e)
        {
            // Runs on every Leave with non-empty text. If any member already holds that card
            // number, the box is blanked and gets the focus back, so IsDataPass will then ask for
            // a number.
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

        /// <summary>
        /// Called from the base InitializeComponent during the base constructor, before this
        /// class's constructor body runs. These controls sit below the reason box, which ends at y
        /// 115 (65 + 50).
        /// </summary>
        protected override void InitializeMoreComponent()
        {
            this.label3 = new Label();
            this.txtNewCard = new TextBox();
            this.label5 = new Label();
            this.txtFace = new TextBox();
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
            // Only the card-number box gets the existence check; the face number is not looked up.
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
            // txtFace
            // 
            this.txtFace.BackColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFace.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.txtFace.ForeColor = Color.Blue;
            this.txtFace.Location = new Point(232, 147);
            this.txtFace.MaxLength = 50;
            this.txtFace.Name = "txtFace";
            this.txtFace.Size = new Size(172, 26);
            this.txtFace.TabIndex = 18;
            this.txtFace.TextAlign = HorizontalAlignment.Center;
            this.Controls.Add(this.txtNewCard);
            this.Controls.Add(this.txtFace);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
        }
    }
}
