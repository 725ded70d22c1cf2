/*
 * Modal dialog that closes with OK only when the Users table has a row matching the typed employee
 * number and password. On a mismatch it shows an error and stays open, with the password selected
 * for retyping.
 */
using System;
using System.Windows.Forms;
using Lanvotor.Spa.Bll;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 经理授权：输入员工编号与密码，与用户表（Users，密码存为 pgcrypto 的 crypt 散列）一致才返回 OK。
    /// </summary>
    public class ManagerCheckedForm : Form
    {
        private Label label编号;
        private Label label密码;
        private TextBox textBox编号;
        private TextBox textBox密码;
        private Button button确定;
        private Button button取消;

        public ManagerCheckedForm()
        {
            InitializeComponent();
        }

        /// <summary>授权经理的员工编号。</summary>
        public string 员工编号
        {
            get { return textBox编号.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            label编号 = new Label();
            label密码 = new Label();
            textBox编号 = new TextBox();
            textBox密码 = new TextBox();
            button确定 = new Button();
            button取消 = new Button();
            label编号.Text = "员工编号:";
            label编号.SetBounds(20, 23, 80, 20);
            textBox编号.SetBounds(105, 20, 175, 21);
            label密码.Text = "密码:";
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
            Controls.AddRange(new Control[] { label编号, textBox编号, label密码, textBox密码, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "经理授权";
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            // crypt(@p1, 密码) hashes the typed password with the stored hash as salt, so equality
            // holds only for the right password. The number is trimmed but the password is sent
            // exactly as typed.
            if (DbHelperSQL.GetSingle("select 1 from Users where 员工编号=@p0 and 密码=crypt(@p1, 密码)", textBox编号.Text.Trim(), textBox密码.Text) != null)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("员工编号或密码错误，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox密码.SelectAll();
                textBox密码.Focus();
            }
        }
    }
}
