/*
 * Lets an operator pick a member, browse that member's card accounts in a grid, edit the focused
 * account in two tab pages, and save it back after manager approval. Load builds the package-type
 * list, asks for a member through MemberEnterForm and fills the grid from
 * BMemberAccount.GetModelList. Focusing a row copies that account into m_MemberAccountInfo, and
 * GetMemberAccountInfo pushes its fields into the controls. On update, SetMemberAccountInfo reads
 * the controls back into the same object before BMemberAccount.Update runs. The checkbox handlers
 * keep each paired text box read-only while its feature is off.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Member;


namespace BusinessManage.MemberCard
{
    public partial class MemberCardChangeForm : Form
    {
        /// <summary>
        /// 会员访问控制窗体
        /// </summary>
        MemberEnterForm m_EnterForm = new MemberEnterForm();
        /// <summary>
        /// 会员资料
        /// </summary>
        Lanvotor.Spa.Model.Member.MemberInfo m_MemberInfo = null;
        /// <summary>
        /// 会员账户业务逻辑层
        /// </summary>
        BMemberAccount m_BMemberAccount = new BMemberAccount();
        /// <summary>
        /// 会员账户
        /// </summary>
        MemberAccountInfo m_MemberAccountInfo = null;

        /// <summary>
        /// Rows currently bound to the grid. gridView2_FocusedRowChanged indexes into this list, so
        /// the grid must always be bound to this same list instance.
        /// </summary>
        List<MemberAccountInfo> MemberAccountInfoList = new List<MemberAccountInfo>();
        /// <summary>
        /// A single approval dialog, reused on every update; an update is saved only when it
        /// returns OK.
        /// </summary>
        ManagerCheckedForm m_ManagerCheckedForm = new ManagerCheckedForm();

        Lanvotor.Spa.Bll.Member.BEarnType B_BEarnType = new Lanvotor.Spa.Bll.Member.BEarnType();

        Lanvotor.Spa.Model.Member.CardRecordInfo m_CardRecordInfo = new CardRecordInfo();
        public MemberCardChangeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the package-type combo first, because GetMemberAccountInfo later sets
        /// SelectedIndex from the stored type and needs items 0–3 to exist. The form then hides
        /// itself while the member-entry dialog is shown.
        /// </summary>
        private void MemberCardChangeForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.BindComboBoxDataSource();
                this.Visible = false;
                this.m_EnterForm.Hide();

                // Any result other than OK, such as cancelling the member search, closes this form
                // without loading anything.
                if (this.m_EnterForm.ShowDialog() == DialogResult.OK)
                {
                    this.m_MemberInfo = this.m_EnterForm.m_MemberInfo;
                    this.Text = "会员账户信息变更  " + this.m_MemberInfo.会员编号 + " | " + this.m_MemberInfo.姓名;

                    // A frozen card is refused outright and the grid is never filled, so no
                    // account can be focused or edited.
                    if (this.m_MemberInfo.卡状态 == "冻结")
                    {
                        MessageBox.Show("该卡已经冻结,请启用后修改！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    else
                    {
                        // By default only accounts with 套餐金额 above zero are listed, matching the
                        // unchecked state of checkBoxAllPackages. The member ID is passed through
                        // EscapeSqlValue because it is pasted into a quoted SQL condition.
                        this.MemberAccountInfoList = this.m_BMemberAccount.GetModelList(string.Format(" AND 会员ID='{0}' AND 套餐金额>0", EscapeSqlValue(m_MemberInfo.会员ID)));
                        this.gridControl2.DataSource = MemberAccountInfoList;
                        this.gridView2.BestFitColumns();

                    }

                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception during load, including one from the member dialog or the query, is
                // shown in full, and the form stays open.
                MessageBox.Show(ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Checks run in order: a limit in days is required unless 永远有效 is checked, then a change
        /// reason is required, then a manager must approve. Only after all three is the account
        /// written.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!checkEdit永远有效.Checked)
            {
                if (string.IsNullOrEmpty(txtLimitDay.Text.Trim()))
                {
                    MessageBox.Show("请输入有效期限!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (string.IsNullOrEmpty(txtRemark.Text.Trim()))
            {
                MessageBox.Show("请输入变更原因!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    // Cancelling the manager dialog exits silently and leaves both the controls
                    // and the account unchanged.
                    if (m_ManagerCheckedForm.ShowDialog() == DialogResult.OK)
                    {
                        // The log records the amount held before the edit, so it is built before
                        // SetMemberAccountInfo overwrites the object.
                        string content = string.Format("会员账户ID:{0} |套餐编号： {1}|修改前“卡内金额”：{2}",
                                                         this.m_MemberAccountInfo.会员账户ID, this.m_MemberAccountInfo.套餐编号, this.m_MemberAccountInfo.卡内金额);

                        // The log entry is written before the controls are read back. A conversion
                        // error in SetMemberAccountInfo therefore still leaves this entry, but it
                        // skips Update and goes to the catch below.
                        Log.AddCategory("日志");
                        Log.Write("变更套餐信息", content, "HY_会员账户", "更改", this.m_MemberAccountInfo.会员ID.ToString());

                        this.SetMemberAccountInfo();

                        m_BMemberAccount.Update(m_MemberAccountInfo);


                        MessageBox.Show("账户修改成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // After a save the grid is reloaded with all of the member's accounts,
                        // with no 套餐金额>0 filter, whatever checkBoxAllPackages shows.
                        this.MemberAccountInfoList = this.m_BMemberAccount.GetModelList(string.Format(" AND 会员ID='{0}'", EscapeSqlValue(m_MemberInfo.会员ID)));
                        this.gridControl2.DataSource = MemberAccountInfoList;
                        this.gridView2.BestFitColumns();

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// 检查修改备注是否为空
        /// </summary>
        /// <returns></returns>
        private bool CheckText()
        {
            // Both checks always run, so an empty reason and a missing category can produce two
            // messages in one call. The method returns false if either check fails.
            bool flag = true;
            if (this.txtRemark.Text == string.Empty)
            {
                MessageBox.Show("请填写修改备注原因！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                flag = false;
            }
            // btnstyle.Tag holds the category ID as a string. GetMemberAccountInfo sets it, and
            // SetMemberAccountInfo parses it back into a Guid.
            if (this.btnstyle.Tag == null)
            {
                MessageBox.Show("请选择套餐类别！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.btnstyle.Focus();
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void GetMemberAccountInfo()
        {
            // Copies the focused account into the controls. This also fires the checkbox handlers,
            // so the read-only state of the paired text boxes follows the loaded flags.
            this.txtPackgeID.Text = this.m_MemberAccountInfo.套餐编号.ToString();
            // Math.Round(...).ToString() drops a trailing zero, so 12.0 shows as "12", while the
            // F1 fields below show "12.0". Both forms parse back the same way.
            this.txtProductDiscount.Text = Math.Round(this.m_MemberAccountInfo.产品金额, 1).ToString();
            this.txtTotalCount.Text = this.m_MemberAccountInfo.使用次数.ToString();
            this.txtArrMoney.Text = this.m_MemberAccountInfo.尾款.ToString("F1");
            this.btnstyle.Text = this.m_MemberAccountInfo.类别名称.ToString();
            this.btnstyle.Tag = this.m_MemberAccountInfo.类别.ToString();
            this.txtItemdiscount.Text = Math.Round(this.m_MemberAccountInfo.项目金额, 1).ToString();
            this.txtItemName.Text = this.m_MemberAccountInfo.套餐名称.ToString();
            // A 使用期限 of -1 stands for no expiry. Checking 永远有效 fires its handler, which disables
            // and clears txtLimitDay and selects rbFromBuy.
            if (this.m_MemberAccountInfo.使用期限 == -1)
            {
                this.txtLimitDay.Text = "";
                this.checkEdit永远有效.Checked = true;
            }
            else
            {
                this.checkEdit永远有效.Checked = false;
                this.txtLimitDay.Text = this.m_MemberAccountInfo.使用期限.ToString();
            }
            this.txtUseCount.Text = this.m_MemberAccountInfo.已用次数.ToString();
            this.txt材料成本.Text = this.m_MemberAccountInfo.材料成本.ToString("F1");
            this.txt充值优惠.Text = this.m_MemberAccountInfo.充值折率.ToString("F1");
            this.txt购卡金额比例.Text = this.m_MemberAccountInfo.购卡金额比例.ToString("F1");
            this.txt简码.Text = this.m_MemberAccountInfo.简码.ToString();
            this.txt欠尾期限.Text = this.m_MemberAccountInfo.补尾期限.ToString();
            this.cb收入归类.Text = this.m_MemberAccountInfo.收入归类名称.ToString();
            this.txt套餐金额.Text = this.m_MemberAccountInfo.套餐金额.ToString("F1");
            this.txt提成方案.Text = this.m_MemberAccountInfo.提成方案.ToString();
            // F0 shows no decimals, so a stored 12.6 appears as "13". Saving without editing
            // writes 13 back.
            this.txt提醒比率.Text = this.m_MemberAccountInfo.提醒比率.ToString("F0");
            this.txt消耗比例.Text = this.m_MemberAccountInfo.消耗比例.ToString();
            this.txt转卡比率.Text = this.m_MemberAccountInfo.可转卡比率.ToString("F1");
            this.textBox备注.Text = this.m_MemberAccountInfo.备注;

            this.dtpBuyTime.Value = this.m_MemberAccountInfo.购买日期.Date;
            if (this.m_MemberAccountInfo.使用日期.HasValue)
            {
                this.dtpUseTime.Value = this.m_MemberAccountInfo.使用日期.Value;
                this.dtpUseTime.Checked = true;
            }
            else
            {
                this.dtpUseTime.Checked = false;
            }
            if (this.m_MemberAccountInfo.允许充值)
            {
                this.cb充值.Checked = true;
            }
            else
            {
                this.cb充值.Checked = false;
            }
            if (this.m_MemberAccountInfo.是否可购卡)
            {
                this.cb可购卡.Checked = true;
            }
            else
            {
                this.cb可购卡.Checked = false;
            }
            if (this.m_MemberAccountInfo.可转卡)
            {
                this.cb可转卡.Checked = true;
            }
            else
            {
                this.cb可转卡.Checked = false;
            }
            if (this.m_MemberAccountInfo.可欠款)
            {
                this.cb欠尾.Checked = true;
            }
            else
            {
                this.cb欠尾.Checked = false;
            }
            if (this.m_MemberAccountInfo.可消费赠送)
            {
                this.cb消费赠送.Checked = true;
            }
            else
            {
                this.cb消费赠送.Checked = false;
            }
            // This runs after the 永远有效 handler may have selected rbFromBuy, so the stored 使用期限类型
            // decides the radio button in the end. A value of 1 means from purchase; any other
            // value selects rbUseTime.
            if (this.m_MemberAccountInfo.使用期限类型 == 1)
            {
                this.rbFromBuy.Checked = true;
            }
            else
            {
                this.rbUseTime.Checked = true;
            }
            // The stored type must be within 0..3, because the combo holds exactly four items and
            // a value outside that range makes the assignment throw.
            this.comboBox套餐类型.SelectedIndex = this.m_MemberAccountInfo.套餐类型;

            // Each type fixes which fields may be edited. Type 1 enables the two count boxes and
            // forces 充值 and 可购卡 off, which overrides the stored flags shown above. Types 2 and 3
            // re-enable those checkboxes. Type 3 also opens the item and product amounts. Type 0
            // changes nothing, so it keeps whatever state the previous row left.
            switch (this.comboBox套餐类型.SelectedIndex)
            {
                case 1:
                    this.txtTotalCount.ReadOnly = false;
                    this.txtUseCount.ReadOnly = false;
                    // Unchecking here fires cb充值_CheckedChanged, which makes txt充值优惠 read-only. A
                    // later save of a type 1 account therefore stores 允许充值 = false.
                    this.cb充值.Checked = false;
                    this.cb充值.Enabled = false;
                    this.cb可购卡.Checked = false;
                    this.cb可购卡.Enabled = false;
                    this.txtItemdiscount.ReadOnly = true;
                    this.txtProductDiscount.ReadOnly = true;
                    break;
                case 2:
                    this.cb可购卡.Enabled = true;
                    this.cb充值.Enabled = true;
                    this.txtTotalCount.ReadOnly = true;
                    this.txtUseCount.ReadOnly = true;
                    this.txtItemdiscount.ReadOnly = true;
                    this.txtProductDiscount.ReadOnly = true;
                    break;
                case 3:
                    this.txtItemdiscount.ReadOnly = false;
                    this.txtProductDiscount.ReadOnly = false;
                    this.txtTotalCount.ReadOnly = true;
                    this.txtUseCount.ReadOnly = true;
                    this.cb可购卡.Enabled = true;
                    this.cb充值.Enabled = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 保存会员账户
        /// </summary>
        private void SetMemberAccountInfo()
        {
            // Reverses GetMemberAccountInfo. A text box left empty keeps the account's previous
            // value. Non-empty text is converted with Convert and throws on bad input. For
            // example, "99999" in txtTotalCount overflows Int16 and throws.
            this.m_MemberAccountInfo.套餐编号 = this.txtPackgeID.Text;
            this.m_MemberAccountInfo.套餐名称 = this.txtItemName.Text.ToString();
            if (this.txtArrMoney.Text != string.Empty)
            {
                this.m_MemberAccountInfo.尾款 = Convert.ToDouble(this.txtArrMoney.Text);
            }
            // Index 0 is the placeholder entry, so choosing it keeps the stored type.
            if (this.comboBox套餐类型.SelectedIndex != 0)
            {
                this.m_MemberAccountInfo.套餐类型 = Convert.ToInt16(this.comboBox套餐类型.SelectedIndex);
            }
            this.m_MemberAccountInfo.简码 = this.txt简码.Text.ToString();
            if (this.btnstyle.Text != string.Empty)
            {
                this.m_MemberAccountInfo.类别 = new Guid(this.btnstyle.Tag.ToString());
            }
            if (this.txt套餐金额.Text != string.Empty)
            {
                this.m_MemberAccountInfo.套餐金额 = Convert.ToDecimal(this.txt套餐金额.Text);
                // 价格 is kept equal to 套餐金额 every time the amount is saved.
                this.m_MemberAccountInfo.价格 = this.m_MemberAccountInfo.套餐金额;
            }
            if (this.txtItemdiscount.Text != string.Empty)
            {
                this.m_MemberAccountInfo.项目金额 = Convert.ToDecimal(this.txtItemdiscount.Text);
            }
            if (this.txtProductDiscount.Text != string.Empty)
            {
                this.m_MemberAccountInfo.产品金额 = Convert.ToDecimal(this.txtProductDiscount.Text);
            }
            if (this.txtTotalCount.Text != string.Empty)
            {
                this.m_MemberAccountInfo.使用次数 = Convert.ToInt16(this.txtTotalCount.Text);
            }
            if (this.txtUseCount.Text != string.Empty)
            {
                this.m_MemberAccountInfo.已用次数 = Convert.ToInt16(this.txtUseCount.Text);
            }
            if (this.txt材料成本.Text != string.Empty)
            {
                this.m_MemberAccountInfo.材料成本 = Convert.ToDecimal(this.txt材料成本.Text);
            }
            if (this.txt消耗比例.Text != string.Empty)
            {
                this.m_MemberAccountInfo.消耗比例 = Convert.ToDecimal(this.txt消耗比例.Text);
            }
            if (this.txt充值优惠.Text != string.Empty)
            {
                this.m_MemberAccountInfo.充值折率 = Convert.ToDecimal(this.txt充值优惠.Text);
            }
            // Dates are parsed back from the picker's display text. An unchecked use-date picker
            // leaves the stored 使用日期 as it was and does not clear it.
            if (this.dtpUseTime.Checked)
            {
                this.m_MemberAccountInfo.使用日期 = new DateTime?(Convert.ToDateTime(this.dtpUseTime.Text));
            }
            if (this.cb充值.Checked)
            {
                this.m_MemberAccountInfo.允许充值 = true;
            }
            else
            {
                this.m_MemberAccountInfo.允许充值 = false;
            }
            if (this.dtpBuyTime.Checked)
            {
                this.m_MemberAccountInfo.购买日期 = Convert.ToDateTime(this.dtpBuyTime.Text);
            }
            if (this.rbFromBuy.Checked)
            {
                this.m_MemberAccountInfo.使用期限类型 = 1;
            }
            else
            {
                this.m_MemberAccountInfo.使用期限类型 = 2;
            }
            // No expiry is stored as -1. Otherwise txtLimitDay must hold an integer;
            // btnUpdate_Click already rejects an empty box before this point.
            if (checkEdit永远有效.Checked)
                m_MemberAccountInfo.使用期限 = -1;
            else
                this.m_MemberAccountInfo.使用期限 = Convert.ToInt32(this.txtLimitDay.Text);

            // The change reason is appended to the existing note without a separator. Each save
            // adds to the note and never replaces it.
            this.m_MemberAccountInfo.备注 += this.txtRemark.Text.ToString();
            // 录入日期 is stamped with the local time of the save.
            this.m_MemberAccountInfo.录入日期 = DateTime.Now;
            if (this.txt欠尾期限.Text != string.Empty)
            {
                this.m_MemberAccountInfo.补尾期限 = Convert.ToInt16(this.txt欠尾期限.Text);
            }
            if (this.cb欠尾.Checked)
            {
                this.m_MemberAccountInfo.可欠款 = true;
            }
            else
            {
                this.m_MemberAccountInfo.可欠款 = false;
            }
            if (this.cb可转卡.Checked)
            {
                this.m_MemberAccountInfo.可转卡 = true;
            }
            else
            {
                this.m_MemberAccountInfo.可转卡 = false;
            }
            if (this.txt转卡比率.Text != string.Empty)
            {
                this.m_MemberAccountInfo.可转卡比率 = Convert.ToDouble(this.txt转卡比率.Text);
            }
            if (this.cb消费赠送.Checked)
            {
                this.m_MemberAccountInfo.可消费赠送 = true;
            }
            else
            {
                this.m_MemberAccountInfo.可消费赠送 = false;
            }
            if (this.txt提醒比率.Text != string.Empty)
            {
                this.m_MemberAccountInfo.提醒比率 = Convert.ToDouble(this.txt提醒比率.Text);
            }
            // The display name is copied as shown. cb收入归类 is read-only, so this normally writes
            // back the loaded value.
            this.m_MemberAccountInfo.收入归类名称 = this.cb收入归类.Text;
            if (this.cb可购卡.Checked)
            {
                this.m_MemberAccountInfo.是否可购卡 = true;
            }
            else
            {
                this.m_MemberAccountInfo.是否可购卡 = false;
            }
            if (this.txt提成方案.Text != string.Empty)
            {
                this.m_MemberAccountInfo.提成方案 = Convert.ToInt16(this.txt提成方案.Text);
            }
            if (this.txt购卡金额比例.Text != string.Empty)
            {
                this.m_MemberAccountInfo.购卡金额比例 = Convert.ToDouble(this.txt购卡金额比例.Text);
            }
        }

        /// <summary>
        /// 绑定套餐类型
        /// </summary>
        private void BindComboBoxDataSource()
        {
            // Each item's index equals the type number stored in 套餐类型. GetMemberAccountInfo and
            // SetMemberAccountInfo both rely on that.
            ArrayList list = new ArrayList();
            list.Insert(0, "--请选择套餐类型--");
            list.Insert(1, "1-疗程计次卡(按绑定的项目扣次消费)");
            list.Insert(2, "2-储值卡(消费产品和项目可享受相应的折率)");
            list.Insert(3, "3-特殊储值卡(限定项目和产品的消费金额)");
            this.comboBox套餐类型.DataSource = list;
        }

        /// <summary>
        /// 转义SQL条件中的字符串值
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example a'b becomes a''b. A null value gives an empty string.
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused row handle is mapped to an index in the bound list, so sorting in the
            // grid still selects the right account. A negative result, for example when no row is
            // focused, leaves the current selection and the controls unchanged.
            int selRowIndex = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (selRowIndex >= 0)
            {
                this.m_MemberAccountInfo = (MemberAccountInfo)this.MemberAccountInfoList[selRowIndex];
                GetMemberAccountInfo();
            }
        }

        private void txt欠尾期限_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Validation is delegated to CommonMethod, and then the box's tooltip text is reset to
            // empty.
            CommonMethod.ValidateData(sender, e);
            CommonMethod.SetControlToopTipText(this.txt欠尾期限, "");
        }

        private void txt价格_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txtArrMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        /// <summary>
        /// Also wired to the cb收入归类 box in the designer.
        /// </summary>
        private void txtProductDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txtItemdiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txtLimitDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txtTotalCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txtUseCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txt材料成本_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txt消耗比例_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txt充值优惠_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txt转卡比率_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        /// <summary>
        /// Also wired to textBox备注 in the designer, so the note box gets the same key validation.
        /// </summary>
        private void txt提醒比率_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txt购卡金额比例_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void txt提成方案_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        private void comboBox套餐类型_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtLimitDay_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        /// <summary>
        /// 永远有效 and a day limit exclude each other. Checking it disables and clears the limit and
        /// forces rbFromBuy, and unchecking re-enables both the limit and rbUseTime. Because the
        /// limit is cleared, unchecking it later needs a new value before btnUpdate_Click will
        /// proceed.
        /// </summary>
        private void checkEdit永远有效_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkEdit永远有效.Checked)
            {
                rbUseTime.Enabled = true;
                txtLimitDay.Enabled = true;
            }
            else
            {
                rbUseTime.Enabled = false;
                txtLimitDay.Enabled = false;

                txtLimitDay.Text = "";
                rbFromBuy.Checked = true;

            }
        }

        private void rbUseTime_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each of the four checkbox handlers here makes its paired text box read-only while the
        /// feature is off. SetMemberAccountInfo still reads a read-only box when it holds text, so
        /// the shown value is saved back unchanged.
        /// </summary>
        private void cb可购卡_CheckedChanged(object sender, EventArgs e)
        {
            txt购卡金额比例.ReadOnly = !cb可购卡.Checked;
        }

        private void cb欠尾_CheckedChanged(object sender, EventArgs e)
        {
            this.txt欠尾期限.ReadOnly = !cb欠尾.Checked;
        }

        private void cb充值_CheckedChanged(object sender, EventArgs e)
        {
            this.txt充值优惠.ReadOnly = !this.cb充值.Checked;
        }

        private void cb可转卡_CheckedChanged(object sender, EventArgs e)
        {
            this.txt转卡比率.ReadOnly = !this.cb可转卡.Checked;
        }

        private void txt套餐金额_KeyPress(object sender, KeyPressEventArgs e)
        {
            CommonMethod.ValidateData(sender, e);
        }

        /// <summary>
        /// Checked lists every account of the member; unchecked lists only those with 套餐金额 above
        /// zero. Rebinding can change which row has focus, and m_MemberAccountInfo changes only
        /// when FocusedRowChanged fires.
        /// </summary>
        private void checkBoxAllPackages_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxAllPackages.Checked)
            {
                this.MemberAccountInfoList = this.m_BMemberAccount.GetModelList(string.Format(" AND 会员ID='{0}'", EscapeSqlValue(m_MemberInfo.会员ID)));
                this.gridControl2.DataSource = MemberAccountInfoList;
                this.gridView2.BestFitColumns();
            }
            else
            {
                this.MemberAccountInfoList = this.m_BMemberAccount.GetModelList(string.Format(" AND 会员ID='{0}' AND 套餐金额>0", EscapeSqlValue(m_MemberInfo.会员ID)));
                this.gridControl2.DataSource = MemberAccountInfoList;
                this.gridView2.BestFitColumns();
            }
        }
    }
}
