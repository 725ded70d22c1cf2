using System;
using System.Reflection;
using System.Windows.Forms;
using Lanvotor.Spa.Model.Business;

namespace BusinessManage.ZhuanKa
{
    /// <summary>
    /// 转卡金额：输入 m_MemberAccountModel 这张卡要转出的金额（不超过卡内金额），确定后 m_MemberAccountModel 为带有
    /// 待转卡金额的一份副本，返回 OK。m_IsView 为 true 时修改列表中已有的卡项，从其现有的待转卡金额开始。
    /// </summary>
    public class MemberZhuanKaEdit : Form
    {
        public MemberAccountInfo m_MemberAccountModel;
        public bool m_IsView = false;

        private Label label套餐名称;
        private Label label卡内金额;
        private Label label待转卡金额;
        private NumericUpDown numericUpDown待转卡金额;
        private Button button确定;
        private Button button取消;

        public MemberZhuanKaEdit()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            label套餐名称 = new Label();
            label卡内金额 = new Label();
            label待转卡金额 = new Label();
            numericUpDown待转卡金额 = new NumericUpDown();
            button确定 = new Button();
            button取消 = new Button();
            label套餐名称.SetBounds(20, 15, 260, 20);
            label卡内金额.SetBounds(20, 40, 260, 20);
            label待转卡金额.Text = "转卡金额：";
            label待转卡金额.SetBounds(20, 68, 70, 20);
            numericUpDown待转卡金额.DecimalPlaces = 2;
            numericUpDown待转卡金额.ThousandsSeparator = true;
            numericUpDown待转卡金额.SetBounds(90, 65, 120, 21);
            button确定.Text = "确定";
            button确定.SetBounds(110, 100, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(195, 100, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(290, 140);
            Controls.AddRange(new Control[] { label套餐名称, label卡内金额, label待转卡金额, numericUpDown待转卡金额, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "转卡金额";
            Load += MemberZhuanKaEdit_Load;
        }

        private void MemberZhuanKaEdit_Load(object sender, EventArgs e)
        {
            label套餐名称.Text = "卡项：" + m_MemberAccountModel.套餐名称;
            label卡内金额.Text = "卡内金额：" + m_MemberAccountModel.套餐金额.ToString("c");
            // Maximum must be set before Value, since NumericUpDown rejects values above Maximum.
            // The default offer is the card's full balance.
            numericUpDown待转卡金额.Maximum = m_MemberAccountModel.套餐金额;
            numericUpDown待转卡金额.Value = m_IsView ? m_MemberAccountModel.待转卡金额 : m_MemberAccountModel.套餐金额;
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            // The amount is written to a shallow copy, so cancelling leaves the caller's object
            // unchanged.
            MethodInfo clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);
            m_MemberAccountModel = (MemberAccountInfo)clone.Invoke(m_MemberAccountModel, null);
            m_MemberAccountModel.待转卡金额 = numericUpDown待转卡金额.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
