using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Model.Member;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 会员密码验证：输入会员卡密码，与会员（_MemberId）的会员卡密码一致才返回 OK。
    /// </summary>
    public class MemberPwdCheckedForm : Form
    {
        public string _PubCardID = string.Empty;
        public Guid _MemberId;

        private Member m_Member = new Member();

        private Label label卡号;
        private Label label密码;
        private TextBox textBox密码;
        private Button button确定;
        private Button button取消;

        public MemberPwdCheckedForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label卡号 = new Label();
            label密码 = new Label();
            textBox密码 = new TextBox();
            button确定 = new Button();
            button取消 = new Button();
            label卡号.SetBounds(20, 20, 260, 20);
            label密码.Text = "会员卡密码:";
            label密码.SetBounds(20, 55, 80, 20);
            textBox密码.SetBounds(105, 52, 175, 21);
            textBox密码.UseSystemPasswordChar = true;
            button确定.Text = "确定";
            button确定.SetBounds(120, 95, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(205, 95, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(300, 135);
            Controls.AddRange(new Control[] { label卡号, label密码, textBox密码, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "会员密码验证";
            Load += MemberPwdCheckedForm_Load;
        }

        private void MemberPwdCheckedForm_Load(object sender, EventArgs e)
        {
            label卡号.Text = "会员卡号：" + _PubCardID;
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            List<MemberInfo> list = m_Member.GetListArray(string.Format(" 会员ID='{0}'", _MemberId));
            if (list.Count > 0 && textBox密码.Text == (list[0].会员卡密码 ?? string.Empty))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("密码错误，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox密码.SelectAll();
                textBox密码.Focus();
            }
        }
    }
}
