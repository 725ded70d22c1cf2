/*
 * Cancels a member's package card and records the refund as a sale. On load a member-entry dialog
 * picks the member, a flow number is generated and member details are filled in. Choosing a
 * package builds the sale header, one detail line and a list of negated staff performance records,
 * in that order. Checkout shows a payment dialog, then writes everything in one database
 * transaction and rolls it back if any step throws. m_SaleMain, m_SaleDetail and m_SaleProfitList
 * are only created by choosing a package, so checkout depends on that having happened first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Utility;
using Lanvotor.Spa.ControlLibrary;

namespace BusinessManage.TuiKa
{
    public partial class BackCardForm : Form
    {
        public BackCardForm()
        {
            InitializeComponent();
        }

        #region 成员变量
        /// <summary>
        /// Set only when the member-entry dialog returns OK and null until then, which is why the
        /// package and account-info handlers check it first.
        /// </summary>
        private MemberInfo m_MemberInfo;
        private Member m_Member = new Member();
        /// <summary>
        /// Starts as an empty instance and is replaced by the account picked in the card-selection
        /// dialog. Its 流水号 is used to find the original sale's performance records.
        /// </summary>
        private MemberAccountInfo m_MemberAccountModel = new MemberAccountInfo();
        /// <summary>
        /// Performance rows bound to gridControl2. Rows deleted from the grid's context menu are
        /// removed here, so they are not written at checkout.
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitList;
        private SaleMainInfo m_SaleMain;
        private SaleDetailInfo m_SaleDetail;
        /// <summary>
        /// Payment breakdown returned by BackCardPayForm and saved alongside the sale inside the
        /// checkout transaction.
        /// </summary>
        private SalePayforDetailInfo m_SalePayMement;
        #endregion

        #region 加载默认数据
        private void LoadMemberDefaultValue(MemberInfo model)
        {
            this.textBox编号.Text = model.会员编号;
            this.textBox姓名.Text = model.姓名;
            this.textBoxSex.Text = model.性别;
            // Reads the first row's ConsumeTime and ConsumeMoney columns and shows them as "count
            // 次 ︱ amount 元".
            DataTable dtCount = m_Member.GetDateTable(model.会员编号);
            this.textBox本月消费.Text = dtCount.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + dtCount.Rows[0]["ConsumeMoney"].ToString() + " 元";
            this.textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
            // The "c" format uses the current culture's currency symbol.
            this.textBox欠款.Text = model.欠款.ToString("c");
            this.textBox上次来店.Text = model.最后消费时间.ToString();
            this.textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
            this.textBox卡号.Text = model.会员卡卡号;
            this.textBox订金.Text = model.订金.ToString("c");
        }
        #endregion

        #region 加载套餐信息
        private void SetPackageInfo(MemberAccountInfo model)
        {
            this.textBoxPackageName.Text = model.套餐名称;
            this.textBoxPackageCardMoney.Text = model.套餐金额.ToString("N2");
            this.textBox套餐尾款.Text = model.尾款.ToString("N2");
            this.textBox购买日期.Text = model.购买日期.ToShortDateString();
            this.textBox有效期.Text = model.有效期限;
            // The refund defaults to the full package amount. The other-fee Leave handler
            // recomputes it, and it can only be edited by hand for package type 2.
            this.textBox实际退款金额.Text = model.套餐金额.ToString("N2");
        }
        #endregion

        #region 加载员工业绩
        private void LoadEmployeeAch()
        {
            m_SaleProfitList = new List<SaleProfitInfo>();
            // Loads the performance records of the original sale by the account's 流水号. Single
            // quotes are doubled so the value stays inside the SQL string literal.
            this.m_SaleProfitList = new BSaleProfit().GetModelList(string.Format(" AND 流水号='{0}'", Convert.ToString((object)this.m_MemberAccountModel.流水号).Replace("'", "''")));
            // With exactly one record, the reversal goes into 独立卡项业绩. With several, the loop below
            // fills 卡项业绩 instead. With none, nothing is changed, the grid is empty and no
            // performance rows are added at checkout.
            if (this.m_SaleProfitList.Count == 1)
            {
                // Each record is re-keyed to the new flow number and linked to the detail line's
                // MXGuid, so SetSaleDetail must already have run.
                this.m_SaleProfitList[0].流水号 = this.textBox流水号.Text.Trim();
                this.m_SaleProfitList[0].YJGUID = Guid.NewGuid();
                this.m_SaleProfitList[0].MXGUID = this.m_SaleDetail.MXGuid;
                if (this.m_SaleProfitList[0].消耗业绩比例 != 1)
                {
                    // Negative so it reverses the original performance, rounded to one decimal.
                    // Example: 套餐金额 1000 with 消耗业绩比例 0.5 gives -500.0.
                    this.m_SaleProfitList[0].独立卡项业绩 = -Math.Round(this.m_MemberAccountModel.套餐金额 * Convert.ToDecimal(this.m_SaleProfitList[0].消耗业绩比例), 1);
                }
                else
                {
                    this.m_SaleProfitList[0].独立卡项业绩 = -Math.Round(this.m_MemberAccountModel.套餐金额 * this.m_SaleProfitList[0].业绩比例, 1);
                }

                // No service commission is recorded on a cancellation.
                this.m_SaleProfitList[0].服务提成 = 0;
            }
            if (this.m_SaleProfitList.Count > 1)
            {
                for (int i = 0; i < this.m_SaleProfitList.Count; i++)
                {
                    this.m_SaleProfitList[i].流水号 = this.textBox流水号.Text.Trim();
                    this.m_SaleProfitList[i].YJGUID = Guid.NewGuid();
                    this.m_SaleProfitList[i].MXGUID = this.m_SaleDetail.MXGuid;
                    if (this.m_SaleProfitList[i].消耗业绩比例 != 1)
                    {
                        this.m_SaleProfitList[i].卡项业绩 = -Math.Round(this.m_MemberAccountModel.套餐金额 * Convert.ToDecimal(this.m_SaleProfitList[i].消耗业绩比例), 1);
                    }
                    else
                    {
                        this.m_SaleProfitList[i].卡项业绩 = -Math.Round(this.m_MemberAccountModel.套餐金额 * m_SaleProfitList[i].业绩比例, 1);
                    }

                    this.m_SaleProfitList[i].服务提成 = 0;
                }
            }
            this.gridControl2.DataSource = this.m_SaleProfitList;
            this.gridView2.BestFitColumns();
        }
        #endregion

        #region 事件

        #region 加载窗体
        private void BackCardForm_Load(object sender, EventArgs e)
        {
            // The form stays hidden while the member-entry dialog is modal and only appears if a
            // member is chosen.
            this.Visible = false;
            MemberCard.MemberEnterForm frmMemberEnter = new MemberCard.MemberEnterForm();
            frmMemberEnter.Hide();
            if (frmMemberEnter.ShowDialog() == DialogResult.OK)
            {
                // The flow number comes from the current time to the minute and the shop number.
                this.textBox流水号.Text = new BSaleMain().GetFlowNo(System.DateTime.Now.ToString("yyyyMMddHHmm"), CommonAttribute.ShopInfo.分店编号);
                this.m_MemberInfo = frmMemberEnter.m_MemberInfo;
                this.LoadMemberDefaultValue(this.m_MemberInfo);
            }
            else
            {
                this.Close();
            }
        }
        #endregion

        #region 退卡
        private void button结账_Click(object sender, EventArgs e)
        {
            if (this.textBoxPackageName.Text != string.Empty)
            {
                // Blocks cancelling a package whose stored amount is zero or negative.
                if (this.m_MemberAccountModel.套餐金额 <= 0)
                {
                    MessageBox.Show("待退卡的卡内金额必须大于零!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The fee is stored as a negative value, and a blank field counts as 0.
                    // Example: fee 50 gives 手续费 -50 and 备注 "手续费:50".
                    m_SaleMain.手续费 = -(this.textEdit其它费用.Text.Trim() == string.Empty ? 0 : Convert.ToDecimal(this.textEdit其它费用.Text.Trim()));
                    // 应收款 is replaced here by the refund box value, whatever the fee Leave handler
                    // added to it earlier.
                    m_SaleMain.应收款 = Convert.ToDecimal(this.textBox实际退款金额.Text.Trim());
                    m_SaleMain.卡项消费 = m_SaleMain.应收款;
                    if (m_SaleMain.手续费 != 0)
                    {
                        m_SaleMain.备注 = "手续费:" + (-Convert.ToDecimal(m_SaleMain.手续费)).ToString();
                        m_SaleDetail.备注 = m_SaleMain.备注;
                    }

                    m_SaleDetail.合计 = m_SaleMain.应收款;

                    // The payment dialog receives the header with 应收款 and 手续费 already set.
                    BackCardPayForm frmBackCardPayForm = new BackCardPayForm(m_SaleMain);
                    
                    if (frmBackCardPayForm.ShowDialog() == DialogResult.OK)
                    {
                        //取得明细账
                        this.m_SalePayMement = frmBackCardPayForm.GetSalePayMementDetail();
                        try
                        {
                            // Every write from here to the commit shares one transaction. Any
                            // exception, including an unparsable 计业绩 or 计消耗 text, reaches the
                            // catch, which rolls back and leaves the form open.
                            DbHelperSQL.BeginTransaction();
                            new BSaleMain().Add(m_SaleMain);
                            m_SaleDetail.计业绩 = Convert.ToDecimal(this.计业绩TextEdit.Text);
                            m_SaleDetail.计消耗 = Convert.ToDecimal(this.计消耗TextEdit.Text);
                            new BSaleDetail().Add(m_SaleDetail);

                            foreach (SaleProfitInfo model in m_SaleProfitList)
                            {
                                new BSaleProfit().Add(model);
                            }
                            new BSalePayforDetail().Add(this.m_SalePayMement);

                            BusinessOperator operatorInfo = new BusinessOperator();
                            operatorInfo.MemberAccountID = this.m_MemberAccountModel.会员账户ID;
                            operatorInfo.MemberNo = this.m_MemberInfo.会员编号;
                            operatorInfo.OperatorType = "注销套餐";
                            // Subtracting the negative 手续费 adds the fee back. Example: refund 950
                            // and fee 50 give 950 - (-50) = 1000, the full package amount when the
                            // refund was derived by the fee handler.
                            operatorInfo.Smoney = Convert.ToDecimal(this.textBox实际退款金额.Text) - m_SaleMain.手续费;
                            new BMemberAccount().BusOperator(operatorInfo);
                            DbHelperSQL.CommitTransaction();
                            MessageBox.Show("注销套餐成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Closes only after the commit succeeds.
                            this.Close();
                        }
                        catch
                        {
                            DbHelperSQL.RollbackTransaction();
                            MessageBox.Show("注销套餐失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要注销的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 关闭
        private void button关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 选择套餐
        private void buttonChoosePackage_Click(object sender, EventArgs e)
        {
            if (this.m_MemberInfo != null)
            {
                // The card-selection dialog lists this member's accounts. Its title is changed to
                // ask for the card to cancel.
                BrushCardForm frmBrushCardForm = new BrushCardForm(m_MemberInfo);
                frmBrushCardForm.Text = "请选择要注销的卡项";
                if (frmBrushCardForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberAccountModel = frmBrushCardForm.SelectedMemberAccountModel;//获取选中会员账户
                    //如果套餐类型是储值套餐则退款金额允许编辑，否则不允许编辑
                    if (m_MemberAccountModel.套餐类型 == 2)
                    {
                        // A light green background marks the refund box as editable for package
                        // type 2. Other types are disabled and grey.
                        this.textBox实际退款金额.BackColor = Color.FromArgb(192, 255, 192);
                        this.textBox实际退款金额.Enabled = true;
                    }
                    else
                    {
                        this.textBox实际退款金额.Enabled = false;
                        this.textBox实际退款金额.BackColor = Color.FromArgb(224, 224, 224);
                    }
                    // The fee field only becomes editable once a package is chosen.
                    this.textEdit其它费用.Properties.ReadOnly = false;
                    // The order matters: SetSaleMain reads the form fields, and LoadEmployeeAch
                    // needs m_SaleDetail.MXGuid from SetSaleDetail.
                    SetPackageInfo(m_MemberAccountModel);
                    SetSaleMain();
                    SetSaleDetail();
                    LoadEmployeeAch();
                }
            }
        }
        #endregion

        #region 查看退卡操作说明
        private void lalRemark_Click(object sender, EventArgs e)
        {
            // The tooltip says the package to cancel must be valid and enabled.
            CommonMethod.SetControlToopTipText(lalRemark, "待注销的套餐必须有效并处于启用状态!");
        }
        #endregion

        #region 查看会员账户信息
        private void textBox本月消费_Click(object sender, EventArgs e)
        {
            if (this.m_MemberInfo != null)
            {
                // Opens the member card info dialog for this member, passing 3 as its second
                // argument.
                MemberForms.MemberCardInfo frmMemberCardInfo = new MemberForms.MemberCardInfo(m_MemberInfo, 3);
                frmMemberCardInfo.Text = "会员账户信息  会员：" + m_MemberInfo.会员编号;
                frmMemberCardInfo.ShowDialog();
            }
        }
        #endregion

        #endregion

        #region 为顾客卡内套餐消费
        //为顾客卡内套餐消费
        private void SetSaleMain()
        {
            // A fresh header is built on every package choice. 实收款 and 应收款 copy 卡项消费 before it is
            // set here, so they take the model's initial value until checkout assigns them.
            this.m_SaleMain = new SaleMainInfo();
            this.m_SaleMain.备注 = this.textBox备注说明.Text.Trim();
            this.m_SaleMain.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            this.m_SaleMain.产品消费 = 0;
            this.m_SaleMain.分店编号 = (CommonAttribute.ShopInfo.分店编号);
            this.m_SaleMain.付现金 = 0;
            this.m_SaleMain.划卡 = 0;
            this.m_SaleMain.会员ID = this.m_MemberInfo.会员ID;
            this.m_SaleMain.会员编号 = this.m_MemberInfo.会员编号;
            this.m_SaleMain.结账日期 = System.DateTime.Now;
            this.m_SaleMain.经理授权 = "";
            this.m_SaleMain.开单日期 = this.dateTimePicker开单日期.Value;
            this.m_SaleMain.老客 = 0;
            this.m_SaleMain.流水号 = this.textBox流水号.Text.Trim();
            this.m_SaleMain.男客 = 0;//此时默认为零
            this.m_SaleMain.女客 = 0;
            this.m_SaleMain.欠款 = 0;
            this.m_SaleMain.实收款 = this.m_SaleMain.卡项消费;
            this.m_SaleMain.是否结账 = true;
            this.m_SaleMain.是否审核 = false;
            // The receipt number is trimmed and upper-cased.
            this.m_SaleMain.收据单号 = this.textBox收银单号.Text.Trim().ToUpper();
            this.m_SaleMain.项目消费 = 0;
            // The sale type is stored as the enum member name of SellType.注销卡.
            this.m_SaleMain.消费类型 = SellType.注销卡.ToString();
            this.m_SaleMain.新客 = 0;
            this.m_SaleMain.姓别 = this.m_MemberInfo.性别;
            this.m_SaleMain.姓名 = this.m_MemberInfo.姓名;
            this.m_SaleMain.应收款 = this.m_SaleMain.卡项消费;
            this.m_SaleMain.折扣 = 1;
        }

        //细账表
        private void SetSaleDetail()
        {
            this.m_SaleDetail = new SaleDetailInfo();
            this.m_SaleDetail.IsAdd = false;
            this.m_SaleDetail.折扣率 = 1;
            this.m_SaleDetail.折扣价 = 0;
            this.m_SaleDetail.项目名称 = this.m_MemberAccountModel.套餐名称;
            this.m_SaleDetail.项目类别 = this.m_MemberAccountModel.类别名称;
            this.m_SaleDetail.项目编号 = this.m_MemberAccountModel.套餐编号;
            // 项目ID holds the member account ID, not a catalogue item ID.
            this.m_SaleDetail.项目ID = this.m_MemberAccountModel.会员账户ID;
            this.m_SaleDetail.刷卡折扣 = 1.00;
            // A quantity of -1 with 单价 set to the package amount records the package as returned.
            this.m_SaleDetail.数量 = -1;
            this.m_SaleDetail.是否赠送 = false;
            this.m_SaleDetail.是否划卡 = false;
            this.m_SaleDetail.流水号 = this.textBox流水号.Text.Trim();
            this.m_SaleDetail.类型 = "套餐";
            this.m_SaleDetail.划卡名称 = "";
            this.m_SaleDetail.单价 = this.m_MemberAccountModel.套餐金额;
            this.m_SaleDetail.备注 = "注销套餐";
            // The performance rows built in LoadEmployeeAch point to this GUID through MXGUID.
            this.m_SaleDetail.MXGuid = System.Guid.NewGuid();
        }
        #endregion

        #region 说明
        private void labelControl1_Click(object sender, EventArgs e)
        {
            CommonMethod.SetControlToopTipText(labelControl1, "可能由于顾客已经消费了该套餐所赠送的项目而产生的一笔费用");
        }
        #endregion

        #region 控制实际退款金额
        private void textEdit其它费用_Leave(object sender, EventArgs e)
        {
            if (this.textBoxPackageName.Text.Trim() != string.Empty)
            {
                // A blank fee is written back as "0" so the conversions below succeed.
                if (this.textEdit其它费用.Text.Trim() == string.Empty)
                    this.textEdit其它费用.Text = "0";
                // A fee above the package amount is rejected: the field is reset to 0 and focus
                // returns to it.
                if (Convert.ToDecimal(this.textEdit其它费用.Text) > this.m_MemberAccountModel.套餐金额)
                {
                    this.textEdit其它费用.Focus();
                    this.textEdit其它费用.Text = "0";
                    MessageBox.Show("手续费用不能高于待注销套餐的余额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // 应收款 grows by the fee each time this runs without error. Checkout replaces it
                    // from the refund box anyway.
                    this.m_SaleMain.应收款 += Convert.ToDecimal(this.textEdit其它费用.Text);
                    this.m_SaleMain.实收款 = Convert.ToDecimal(this.textEdit其它费用.Text);
                }
                // Refund = package amount - fee. Example: 1000 - 50 = "950.00". After a rejection
                // the fee is 0, so the refund returns to the full amount.
                this.textBox实际退款金额.Text = (this.m_MemberAccountModel.套餐金额 -
                                             Convert.ToDecimal(this.textEdit其它费用.Text)).ToString("N2");
            }
        }
        #endregion

        #region 删除ToolStripMenuItem_Click
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maps the selected grid row to its index in m_SaleProfitList. A negative index means
            // no row is selected.
            int index = CommonMethod.GetDataSourceRowIndex(this.gridView2);
            if (index >= 0)
            {
                this.m_SaleProfitList.RemoveAt(index);
                this.gridView2.RefreshData();
            }
        }
        #endregion

        #region 点击右键
        private void contextMenuStrip1_Paint(object sender, PaintEventArgs e)
        {
            // The context menu is shown only while a grid row is selected.
            int index = CommonMethod.GetDataSourceRowIndex(this.gridView2);
            if (index >= 0)
            {
                this.contextMenuStrip1.Visible = true;
            }
            else
            {
                this.contextMenuStrip1.Visible = false;
            }
        }
        #endregion

        #region 控制实际退款
        private void textBox实际退款金额_Leave(object sender, System.EventArgs e)
        {
            if (this.textBox实际退款金额.Text.Trim() != string.Empty)
            {
                decimal money = Convert.ToDecimal(this.textBox实际退款金额.Text);
                // A negative amount resets the box to the full package amount. The value checked
                // next is still the one typed in.
                if (money < 0)
                {
                    this.textBox实际退款金额.Text = m_MemberAccountModel.套餐金额.ToString("N2");
                    MessageBox.Show("退款金额不能为负数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Compared with the package amount shown in the box, which is formatted with N2
                // and parsed back with the current culture.
                if (money > Convert.ToDecimal(this.textBoxPackageCardMoney.Text))
                {
                    this.textBox实际退款金额.Text = m_MemberAccountModel.套餐金额.ToString("N2");
                    MessageBox.Show("退款金额不能大于卡内余额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

    }
}
