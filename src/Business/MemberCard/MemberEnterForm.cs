/*
 * Member lookup dialog: the entered text is matched against both member number and card number.
 * The first hit is left in m_MemberInfo and the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Model.Member;

namespace BusinessManage.MemberCard
{
    /// <summary>
    /// 会员录入：按会员编号或会员卡卡号找到会员，结果在 m_MemberInfo，返回 OK。
    /// </summary>
    public class MemberEnterForm : Form
    {
        public MemberInfo m_MemberInfo = null;

        private Member m_Member = new Member();

        private Label label编号;
        private TextBox textBox编号;
        private Button button确定;
        private Button button取消;

        public MemberEnterForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label编号 = new Label();
            textBox编号 = new TextBox();
            button确定 = new Button();
            button取消 = new Button();
            label编号.Text = "会员编号/卡号:";
            label编号.SetBounds(20, 23, 90, 20);
            textBox编号.SetBounds(110, 20, 170, 21);
            button确定.Text = "确定";
            button确定.SetBounds(120, 60, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(205, 60, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(300, 100);
            Controls.AddRange(new Control[] { label编号, textBox编号, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "请输入会员";
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the quoted literal of the filter.
            string no = textBox编号.Text.Trim().Replace("'", "''");
            // Empty input just puts focus back in the box, with no query and no message.
            if (no == string.Empty)
            {
                textBox编号.Focus();
                return;
            }
            List<MemberInfo> list = m_Member.GetListArray(string.Format(" 会员编号='{0}' OR 会员卡卡号='{0}'", no));
            if (list.Count == 0)
            {
                MessageBox.Show("没有找到该会员，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox编号.SelectAll();
                textBox编号.Focus();
                return;
            }
            // If the two columns match different members, the order of the returned list decides
            // which one is taken.
            m_MemberInfo = list[0];
            DialogResult = DialogResult.OK;
        }
    }
}
