/*
 * Dialog whose controls are laid out in field initializers. The constructor only adds them, wires
 * OK, and maps Enter and Escape to OK and Cancel.
 */
using System;
using System.Windows.Forms;
using BusinessManage.EmployeeAchivement;

namespace BusinessManage
{
    /// <summary>
    /// 收银 › 消费明细：输入流水号与明细 MXGuid，打开 Frm_SaleDetailInfo。
    /// </summary>
    public class 消费明细查询Form : Form
    {
        private TextBox textBox流水号 = new TextBox { Left = 90, Top = 15, Width = 280 };
        private TextBox textBoxMXGuid = new TextBox { Left = 90, Top = 45, Width = 280 };
        private Button buttonOK = new Button { Text = "确定", Left = 210, Top = 80 };
        private Button buttonCancel = new Button { Text = "取消", Left = 295, Top = 80, DialogResult = DialogResult.Cancel };

        public 消费明细查询Form()
        {
            Text = "消费明细";
            ClientSize = new System.Drawing.Size(390, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "流水号", Left = 15, Top = 18, Width = 70 });
            Controls.Add(new Label { Text = "MXGuid", Left = 15, Top = 48, Width = 70 });
            Controls.AddRange(new Control[] { textBox流水号, textBoxMXGuid, buttonOK, buttonCancel });
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            buttonOK.Click += buttonOK_Click;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Guid mxGuid;
            // The trimmed input must parse as a Guid in any format Guid.TryParse accepts, with or
            // without braces or hyphens. Otherwise a message appears and the dialog stays open for
            // correction.
            if (!Guid.TryParse(textBoxMXGuid.Text.Trim(), out mxGuid))
            {
                MessageBox.Show("MXGuid 格式不正确");
                return;
            }
            // 流水号 is trimmed but not checked, so an empty serial number still opens the detail
            // window.
            new Frm_SaleDetailInfo(textBox流水号.Text.Trim(), mxGuid).Show();
            // This dialog closes only after the detail window is shown, and that window stays open
            // on its own.
            Close();
        }
    }
}
