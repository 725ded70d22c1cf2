/*
 * Password-change dialog: the caller sets oldpwd, shows the form, and on OK reads newpwd. The form
 * only closes with OK after the old password matches exactly and both new-password boxes agree.
 * Cancel closes it without touching newpwd.
 */
using System;
using System.Windows.Forms;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 更改会员卡密码：旧密码须与 oldpwd 一致，新密码输入两次，一致才返回 OK，新密码在 newpwd。
    /// </summary>
    public class ChangeMemberPwdForm : Form
    {
        public string oldpwd = string.Empty;
        public string newpwd = string.Empty;

        private Label label旧密码;
        private Label label新密码;
        private Label label确认密码;
        private TextBox textBox旧密码;
        private TextBox textBox新密码;
        private TextBox textBox确认密码;
        private Button button确定;
        private Button button取消;

        public ChangeMemberPwdForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label旧密码 = new Label();
            label新密码 = new Label();
            label确认密码 = new Label();
            textBox旧密码 = new TextBox();
            textBox新密码 = new TextBox();
            textBox确认密码 = new TextBox();
            button确定 = new Button();
            button取消 = new Button();
            label旧密码.Text = "旧密码:";
            label旧密码.SetBounds(20, 23, 80, 20);
            textBox旧密码.SetBounds(105, 20, 175, 21);
            textBox旧密码.UseSystemPasswordChar = true;
            label新密码.Text = "新密码:";
            label新密码.SetBounds(20, 55, 80, 20);
            textBox新密码.SetBounds(105, 52, 175, 21);
            textBox新密码.UseSystemPasswordChar = true;
            label确认密码.Text = "确认密码:";
            label确认密码.SetBounds(20, 87, 80, 20);
            textBox确认密码.SetBounds(105, 84, 175, 21);
            textBox确认密码.UseSystemPasswordChar = true;
            button确定.Text = "确定";
            button确定.SetBounds(120, 125, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(205, 125, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(300, 165);
            Controls.AddRange(new Control[] { label旧密码, textBox旧密码, label新密码, textBox新密码, label确认密码, textBox确认密码, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "更改会员卡密码";
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            // A null oldpwd counts as empty, so an empty old-password box then matches; the
            // comparison is exact, with no trimming.
            if (textBox旧密码.Text != (oldpwd ?? string.Empty))
            {
                MessageBox.Show("旧密码不正确，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox旧密码.SelectAll();
                textBox旧密码.Focus();
                return;
            }
            if (textBox新密码.Text != textBox确认密码.Text)
            {
                MessageBox.Show("两次输入的新密码不一致，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox确认密码.SelectAll();
                textBox确认密码.Focus();
                return;
            }
            // Two empty new-password boxes pass the check and give an empty newpwd. Setting
            // DialogResult closes the modal form.
            newpwd = textBox新密码.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
