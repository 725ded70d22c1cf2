/*
 * Records a payment toward a member package's outstanding balance (补尾). The user finds a member by
 * text search or a picker, then picks one of that member's packages through BrushCardForm, which
 * fills the package fields and prebuilds the sale header and a single detail line. Employees can
 * be added to a performance list. Checkout opens PaymentForm and caps the booked amount at the
 * balance. It then writes the header, detail, performance rows, payment row and account operation
 * in one DbHelperSQL transaction and may print a ticket. The fields m_MemberInfo,
 * m_MemberAccountModel, m_SaleMainInfo, m_SaleDetailInfo and dPayMoney carry state between these
 * steps, so a member and a package must be chosen before checkout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Utility;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.ControlLibrary;

namespace BusinessManage
{
    public partial class Frm_MendingMoney : Form
    {
        private BSaleMain m_BSaleMain = new BSaleMain();
        private BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        private BMemberAccount m_BMemberAccount = new BMemberAccount();
        private Member m_Member = new Member();
        /// <summary>
        ///  会员信息
        /// </summary>
        private MemberInfo m_MemberInfo;
        /// <summary>
        ///  会员账户表明细
        /// </summary>
        private MemberAccountInfo m_MemberAccountInfo;
        /// <summary>
        /// 消费明细
        /// </summary>
        private SaleDetailInfo m_SaleDetailInfo;
        /// <summary>
        ///  收款方式
        /// </summary>
        private SalePayforDetailInfo m_SalePayforDetailInfo;
        /// <summary>
        /// 以卡记账
        /// </summary>
        private MemberAccountInfo m_MemberAccountModel;
        /// <summary>
        ///  会员列表
        /// </summary>
        private List<MemberInfo> m_MemberInfoList = new List<MemberInfo>();
        /// <summary>
        /// Outstanding balance of the selected package. SetPackageInfo sets it and checkout sets it
        /// again from m_MemberAccountModel. CheckPayMoney uses it as the upper bound for every
        /// entered amount.
        /// </summary>
        private double dPayMoney = 0;
        /// <summary>
        /// Sum of the non-zero payment channels returned by PaymentForm. Checkout compares it with
        /// dPayMoney to decide how much is booked and whether change is due or a balance remains.
        /// </summary>
        private double dFacMoney = 0;
        /// <summary>
        /// Sale header built by SetSaleMainTable when a package is picked. Checkout rewrites its
        /// amounts and GetPrintContent reads its 流水号 and customer fields, so it must exist before
        /// either runs.
        /// </summary>
        private SaleMainInfo m_SaleMainInfo;
        /// <summary>
        /// 业绩列表
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitInfoList = new List<SaleProfitInfo>();
        /// <summary>
        /// Performance entry last built by button添加员工_Click. It is replaced with a new instance on
        /// each add, so the objects held in m_SaleProfitInfoList stay distinct.
        /// </summary>
        SaleProfitInfo model = new SaleProfitInfo();

        public Frm_MendingMoney()
        {
            InitializeComponent();
        }

        private void Frm_MendingMoney_Load(object sender, EventArgs e)
        {
            IntData();
        }

        /// <summary>
        /// 打印补尾单
        /// </summary>
        /// <returns></returns>
        public  string GetPrintContent()
        {
            int num = 0;
            decimal dorderTotal = 0;
            PrintSmallTicket tickets = new PrintSmallTicket();
            StringBuilder stBuilder = new StringBuilder();
            tickets.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            tickets.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            tickets.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;
            // Reads the saved sale back by flow number, so this only sees data once the checkout
            // transaction has committed. Row 0 supplies the checkout date, and an empty result
            // throws here.
            DataTable dt = m_BSaleMain.Get收银单据(tickets.SmallTicketInfo.单号).Tables[0];
            tickets.SmallTicketInfo.日期 = Convert.ToDateTime(dt.Rows[0]["结账日期"]);
            stBuilder.AppendLine("名称\t单价\t数量\t金额");
            stBuilder.AppendLine("----------------------------------------------------------------------------------------");
            // Each saved line prints as a label line plus a tab-separated price, quantity and
            // amount line, and quantities and amounts are summed for the total. For example, one
            // line of 500 × 1 gives 合计 1 and 500.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                stBuilder.AppendLine(string.Format("补尾款({0})",dr["项目名称"].ToString()));
                stBuilder.AppendLine("    \t" + dr["单价"].ToString() + "\t" + dr["数量"].ToString() + "\t" + dr["金额"].ToString());              
                num += Convert.ToInt32(dr["数量"]);
                dorderTotal += Convert.ToDecimal(dr["金额"]);
            }
            stBuilder.AppendLine("-----------------------------------------------------------------------------------------");
            stBuilder.AppendLine("合计: \t\t" + num + "\t" + dorderTotal);
            stBuilder.AppendLine("---------------付款方式----------------------------------------------");
            foreach (string s1 in m_BSalePayforDetail.GetPays(tickets.SmallTicketInfo.单号))
            {
                stBuilder.AppendLine(s1);
            }
            // Package summary lines for the account just paid; the account ID is passed wrapped in
            // single quotes, and the section header is printed only when at least one line comes
            // back.
            ArrayList lists = m_BMemberAccount.GetMemberCards(string.Format("'{0}'", m_MemberAccountInfo.会员账户ID));
            if (lists.Count > 0)
            {
                stBuilder.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (string s2 in lists)
                {
                    stBuilder.AppendLine(s2);
                }
            }
            tickets.MasterData = stBuilder;
            // The assembled body goes to PrintSmallTicket as MasterData and is formatted as the
            // 补尾单 ticket type.
            return tickets.GetPrintContent(PrintSmallTicket.SmallTicketType.补尾单);
        }

        /// <summary>
        /// 解析流水号
        /// </summary>
        private void IntData()
        {
            // The new flow number comes from the current time as twelve digits (two-digit year,
            // month, day, hour, minute, second) together with the shop number. The open date takes
            // the shared billing date only when one is set.
            textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyMMddHHmmss"), CommonAttribute.ShopInfo.分店编号);
            if (CommonAttribute.PublicBillingDataTime != null)
            {
                dateTimePicker开单日期.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            }
        }

        /// <summary>
        /// 解析会员信息
        /// </summary>
        /// <param name="model"></param>
        private void LoadMemberDefaultValue(MemberInfo model)
        {
            // Copies member fields into the header boxes; 欠款 and 订金 use currency format "c", so
            // they show in the current culture's currency style.
            textBox编号.Text = model.会员编号;
            textBox姓名.Text = model.姓名;
            textBoxSex.Text = model.性别;
            textBox本月消费.Text = model.消费次数.ToString();
            textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
            textBox欠款.Text = model.欠款.ToString("c");
            textBox上次来店.Text = model.最后消费时间.ToString();
            textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
            textBox卡号.Text = model.会员卡卡号;
            textBox订金.Text = model.订金.ToString("c");
        }

        /// <summary>
        ///  套餐信息
        /// </summary>
        /// <param name="model"></param>
        private void SetPackageInfo(MemberAccountInfo model)
        {
            // Sets m_MemberAccountInfo, which the checkout and add-employee handlers test for null
            // or zero balance, and dPayMoney, which CheckPayMoney uses as its cap.
            m_MemberAccountInfo = model;
            textBoxPackageName.Text = model.套餐名称;
            textBoxPackageCardMoney.Text = model.套餐金额.ToString("c");
            textBox实际欠尾.Text = model.尾款.ToString("c");
            dPayMoney = model.尾款;
            textBox购买日期.Text = model.购买日期.ToShortDateString();
            textBox有效期.Text = model.有效期限;
        }
        /// <summary>
        ///  解析账单明细
        /// </summary>
        /// <param name="model"></param>
        private void SetSaleMainTable(MemberAccountInfo model)
        {
            // Builds the header as a card-item (卡项) sale with product, project, cash and card
            // channels at zero and the customer counted as one returning female guest.
            m_SaleMainInfo = new SaleMainInfo();
            m_SaleMainInfo.备注 = textBox备注说明.Text;
            m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfo.产品消费 = 0;
            m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.结账日期 = DateTime.Now;
            m_SaleMainInfo.经理授权 = "";
            // The capped amount depends on SetPackageInfo having set dPayMoney first; checkout
            // later overwrites 卡项消费, 实收款 and 应收款.
            m_SaleMainInfo.卡项消费 = Convert.ToDecimal(CheckPayMoney(textBox欠尾.Text.Trim()));
            m_SaleMainInfo.开单日期 = dateTimePicker开单日期.Value;
            m_SaleMainInfo.老客 = 1;
            m_SaleMainInfo.流水号 = textBox流水号.Text.Trim();
            m_SaleMainInfo.男客 = 0;
            m_SaleMainInfo.女客 = 1;
            m_SaleMainInfo.欠款 = 0;
            m_SaleMainInfo.实收款 = Convert.ToDecimal(CheckPayMoney(textBox欠尾.Text.Trim()));
            m_SaleMainInfo.是否结账 = true;
            m_SaleMainInfo.是否审核 = false;
            m_SaleMainInfo.收据单号 = textBox收银单号.Text.Trim();
            m_SaleMainInfo.项目消费 = 0;
            m_SaleMainInfo.消费类型 = SellType.卡项.ToString();
            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = m_MemberInfo.姓名;
            // 应收款 starts as the full balance, while 实收款 starts as the entered amount capped at it.
            m_SaleMainInfo.应收款 = Convert.ToDecimal(dPayMoney);
        }
        /// <summary>
        ///  消费明细解析
        /// </summary>
        private void SetSaleDetailTable()
        {
            // Builds the single detail line from m_MemberAccountModel. The MXGuid generated here
            // is what each performance entry's MXGUID points to, so employees must be added after
            // this runs.
            m_SaleDetailInfo = new SaleDetailInfo();
            m_SaleDetailInfo.MXGuid = Guid.NewGuid();
            m_SaleDetailInfo.备注 = "";
            m_SaleDetailInfo.类型 = "套餐";
            m_SaleDetailInfo.流水号 = textBox流水号.Text.Trim();
            m_SaleDetailInfo.是否划卡 = false;
            m_SaleDetailInfo.是否赠送 = false;
            m_SaleDetailInfo.数量 = 1;
            m_SaleDetailInfo.项目编号 = m_MemberAccountModel.套餐编号;
            m_SaleDetailInfo.项目类别 = m_MemberAccountModel.类别名称;
            m_SaleDetailInfo.项目名称 = m_MemberAccountModel.套餐名称;
            // 单价 takes the raw entered text without the cap; checkout replaces it with 实收款 and
            // recomputes 合计.
            m_SaleDetailInfo.单价 = Convert.ToDecimal(textBox欠尾.Text);
            m_SaleDetailInfo.数量 = 1;
            m_SaleDetailInfo.折扣率 = m_MemberAccountModel.充值折率;
            // 合计 = 单价 × 折扣率; for example, 1000 at a rate of 0.8 gives 800.
            m_SaleDetailInfo.合计 = m_SaleDetailInfo.单价 * m_SaleDetailInfo.折扣率;
            m_SaleDetailInfo.会员账户Id = m_MemberAccountModel.会员账户ID;
        }
        /// <summary>
        ///  查询会员
        /// </summary>
        private void SearchMemberInfo(string strWhere)
        {
            // One match loads directly, several open a picker listing the matches, and none opens
            // an empty picker. Cancelling a picker leaves m_MemberInfo as it was.
            m_MemberInfoList = m_Member.GetListArray(strWhere);
            if (m_MemberInfoList.Count == 1)
            {
                m_MemberInfo = m_MemberInfoList[0];
                LoadMemberDefaultValue(m_MemberInfo);
            }
            else if (m_MemberInfoList.Count > 1)
            {
                SelectedMemberForm smf = new SelectedMemberForm(m_MemberInfoList, true);
                if (smf.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = smf.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
            else
            {
                SelectedMemberForm smf = new SelectedMemberForm();
                if (smf.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = smf.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
        }

        /// <summary>
        /// 清理会员卡套餐信息
        /// </summary>
        private void ClearPackageInfo()
        {
            // Drops performance entries and package display fields when the member or package
            // changes. m_MemberAccountModel, m_MemberAccountInfo and dPayMoney are not touched
            // here and keep the previous package until another is chosen.
            m_SaleProfitInfoList.Clear();
            textBoxPackageName.Text = "";
            textBoxPackageCardMoney.Text = "";
            textBox实际欠尾.Text = "";
            textBox购买日期.Text = "";
            textBox有效期.Text = "";
            // Setting 欠尾 to "0" fires textBox欠尾_TextChanged. Because the list was cleared first,
            // that handler returns early without touching entries.
            textBox欠尾.Text = "0";
            gridControl2.DataSource = null;
            gridView2.RefreshData();

        }
        /// <summary>
        /// 会员进入
        /// </summary>
        private void button会员进入_Click(object sender, EventArgs e)
        {
            // Gray text means the box still shows the placeholder hint from buttonEdit会员卡号_Leave,
            // so only black text is used as a search term; otherwise the picker opens.
            if (!string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
            {
                if (buttonEdit会员卡号.ForeColor == Color.Black)
                {
                    // The term is matched against number, name, short code, phone, mobile and both
                    // card numbers, with single quotes doubled inside the literal (O'Neil becomes
                    // O''Neil). AND binds tighter than OR, so "1=1 AND" applies only to the first
                    // condition.
                    string strWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                    SearchMemberInfo(strWhere);
                    ClearPackageInfo();
                }
                else
                {
                    SelectedMemberForm smf = new SelectedMemberForm();
                    if (smf.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = smf.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearPackageInfo();
                    }
                }
            }
            else
            {
                SelectedMemberForm smf = new SelectedMemberForm();
                if (smf.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = smf.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                    ClearPackageInfo();
                }
            }

        }

        /// <summary>
        /// 选择套餐
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonChoosePackage_Click(object sender, EventArgs e)
        {
            // BrushCardForm is built from the member, so a member must be loaded first.
            if (m_MemberInfo == null)
            {
                MessageBox.Show("请先输入会员信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            BrushCardForm brushCardForm = new BrushCardForm(m_MemberInfo);
            if (brushCardForm.ShowDialog() == DialogResult.OK)
            {
                MemberAccountInfo selectedAccount = brushCardForm.SelectedMemberAccountModel;
                // A package with no outstanding balance is rejected before any field changes, so
                // the previous selection stays in place.
                if (selectedAccount.尾款 == 0)
                {
                    MessageBox.Show("该套餐尾款为￥0无需补尾!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                m_MemberAccountModel = selectedAccount;
                // The clear runs before the new values are written because it resets 欠尾 to "0".
                ClearPackageInfo();
                // The amount to pay and the performance amount both default to the full balance.
                textBox欠尾.Text = m_MemberAccountModel.尾款.ToString();
                计业绩TextEdit.Text = m_MemberAccountModel.尾款.ToString();
                // Order matters: SetPackageInfo sets dPayMoney, which SetSaleMainTable's cap uses,
                // and SetSaleDetailTable reads the m_MemberAccountModel assigned above.
                SetPackageInfo(brushCardForm.SelectedMemberAccountModel);
                SetSaleMainTable(brushCardForm.SelectedMemberAccountModel);
                SetSaleDetailTable();
            }
        }

        /// <summary>
        /// 结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button结账_Click(object sender, EventArgs e)
        {
            // Non-numeric text such as an empty box makes Convert.ToDecimal throw here; negative
            // amounts are refused.
            if (Convert.ToDecimal(textBox欠尾.Text) < 0)
            {
                MessageBox.Show("对不起！存款金额不能为负数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox欠尾.Focus();
                return;
            }
            // m_MemberAccountInfo stays null until a package with a balance has been chosen.
            if (m_MemberAccountInfo == null || m_MemberAccountInfo.尾款==0)
            {
                MessageBox.Show("此套餐尾款为￥0无需补尾！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (textBox编号.Text == string.Empty ||
                textBoxPackageName.Text == string.Empty)
            {
                MessageBox.Show("请选择会员和需要补尾的套餐", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (this.textBox欠尾.Text!="")
            {
                // Refreshes dPayMoney from the chosen account and sets 应收款 to the entered amount
                // capped at that balance, which is what PaymentForm receives.
                dPayMoney = Convert.ToDouble(m_MemberAccountModel.尾款);
                m_SaleMainInfo.应收款 = Convert.ToDecimal(CheckPayMoney(textBox欠尾.Text.Trim()));
            }
            // PaymentForm gets an empty detail list, so only the header carries the amount to
            // collect.
            PaymentForm pf = new PaymentForm(m_MemberInfo, m_SaleMainInfo, new List<SaleDetailInfo>());
            if (pf.ShowDialog() == DialogResult.OK)
            {
                m_SalePayforDetailInfo = pf.ReturnedSalePayForDetailModel;
                // Adds each non-zero channel to dFacMoney; for example, 300 cash plus 200 by bank
                // card adds 500.
                if (m_SalePayforDetailInfo.会员卡 != 0)
                {
                    dFacMoney += Convert.ToDouble(m_SalePayforDetailInfo.会员卡);
                }
                if (m_SalePayforDetailInfo.现金 != 0)
                {
                    dFacMoney += Convert.ToDouble(m_SalePayforDetailInfo.现金);
                }
                if (m_SalePayforDetailInfo.银行刷卡 != 0)
                {
                    dFacMoney += Convert.ToDouble(m_SalePayforDetailInfo.银行刷卡);
                }
                if (m_SalePayforDetailInfo.员工垫付 != 0)
                {
                    dFacMoney += Convert.ToDouble(m_SalePayforDetailInfo.员工垫付);
                }
                if (m_SalePayforDetailInfo.订金 != 0)
                {
                    dFacMoney += Convert.ToDouble(m_SalePayforDetailInfo.订金);
                }
                // The booked amount is the smaller of paid and owed. With 800 owed, a payment of
                // 1000 books 800, and a payment of 500 books 500 with 300 still owed.
                if (dFacMoney > dPayMoney)
                {
                    m_SaleMainInfo.卡项消费 = Convert.ToDecimal(dPayMoney);
                    m_SaleMainInfo.实收款 = Convert.ToDecimal(dPayMoney);
                }
                else
                {
                    m_SaleMainInfo.卡项消费 = Convert.ToDecimal(dFacMoney);
                    m_SaleMainInfo.实收款 = Convert.ToDecimal(dFacMoney);
                }
                // 应收款 ends as the full balance rather than the capped entry.
                m_SaleMainInfo.应收款 = Convert.ToDecimal(dPayMoney);
            }
            else
            {
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // Every write from here to the commit shares one connection through DbHelperSQL's
                // thread-local transaction. An exception before the commit rolls all of them back.
                DbHelperSQL.BeginTransaction();
                new BSaleMain().Add(m_SaleMainInfo);
                // The detail line is re-priced to the booked amount now that payment is known; for
                // example, 800 at a rate of 0.9 gives 合计 720.
                m_SaleDetailInfo.单价 = m_SaleMainInfo.实收款;
                m_SaleDetailInfo.合计 = m_SaleDetailInfo.单价 * m_SaleDetailInfo.折扣率;
                // 计业绩 and 计消耗 are parsed from their editors; non-numeric text throws, and the
                // catch turns that into a rollback.
                m_SaleDetailInfo.计业绩 = Convert.ToDecimal(计业绩TextEdit.Text);
                m_SaleDetailInfo.计消耗 = Convert.ToDecimal(计消耗TextEdit.Text);
                new BSaleDetail().Add(m_SaleDetailInfo);
                foreach (SaleProfitInfo item in m_SaleProfitInfoList)
                {
                    new BSaleProfit().Add(item);
                }
                new BSalePayforDetail().Add(m_SalePayforDetailInfo);
                BusinessOperator bo = new BusinessOperator();
                bo.MemberAccountID = m_MemberAccountModel.会员账户ID;
                bo.MemberNo = m_MemberInfo.会员编号;
                bo.OperatorType = "补尾";
                // Each branch posts the booked amount to the account as a 补尾 operation and commits
                // before its message. Overpayment reports the change due, and underpayment reports
                // the balance still owed.
                if (dFacMoney > dPayMoney)
                {
                    bo.Smoney = Convert.ToDecimal(dPayMoney);
                    new BMemberAccount().BusOperator(bo);
                    DbHelperSQL.CommitTransaction();
                    MessageBox.Show("成功补尾￥" + dPayMoney.ToString() + "，请找回￥" + (dFacMoney - dPayMoney).ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (dFacMoney < dPayMoney)
                {
                    bo.Smoney = Convert.ToDecimal(dFacMoney);
                    new BMemberAccount().BusOperator(bo);
                    DbHelperSQL.CommitTransaction();
                    MessageBox.Show("成功补尾￥" + dFacMoney.ToString() + "，尚欠尾￥" + (dPayMoney - dFacMoney).ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    bo.Smoney = Convert.ToDecimal(dFacMoney);
                    new BMemberAccount().BusOperator(bo);
                    DbHelperSQL.CommitTransaction();
                    MessageBox.Show("成功补尾！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Printing comes after the commit because GetPrintContent reads the saved sale
                // from the database. A print error reaches the catch, where RollbackTransaction
                // finds no open transaction and does nothing.
                if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                {
                    PrintService p = new PrintService(GetPrintContent());
                    p.Print();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                DbHelperSQL.RollbackTransaction();
                MessageBox.Show("数据保存失败,错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 添加员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button添加员工_Click(object sender, EventArgs e)
        {
            #region 错误提示
            // Requires a package with a balance and a non-negative amount, because each entry's
            // 卡项业绩 is the amount capped by CheckPayMoney.
            if (m_MemberAccountInfo == null || m_MemberAccountInfo.尾款==0)
            {
                MessageBox.Show("该套餐尚无欠尾，业绩添加无效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_MemberAccountModel == null)
            {
                MessageBox.Show("请选择要补尾的卡项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Convert.ToDecimal(textBox欠尾.Text) < 0)
            {
                MessageBox.Show("请输入正确的补尾金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox欠尾.Focus();
                return;
            }
            #endregion
            SelectedEmployeeForm sef = new SelectedEmployeeForm();
            if (sef.ShowDialog() == DialogResult.OK)
            {
                // Each employee gets full ratios (业绩比例 and 消耗业绩比例 set to 1) and is tied to the
                // detail line through its MXGuid.
                model = new SaleProfitInfo();
                model.MXGUID = m_SaleDetailInfo.MXGuid;
                model.YJGUID = Guid.NewGuid();
                model.操作分店 = CommonAttribute.ShopInfo.分店编号;
                model.服务日期 = dateTimePicker开单日期.Value;
                model.服务提成 = 0;
                model.卡项业绩 = Convert.ToDecimal(CheckPayMoney(textBox欠尾.Text.Trim()));
                model.流水号 = textBox流水号.Text;
                model.其它业绩 = 0;
                model.是否点客 = false;
                model.特殊卡项业绩 = 0;
                model.消耗业绩比例 = 1;
                model.姓名 = sef.SelectedEmployeeDetailsInfo.姓名;
                model.业绩比例 = 1;
                model.员工编号 = sef.SelectedEmployeeDetailsInfo.员工编号;
                model.职位名称 = sef.SelectedEmployeeDetailsInfo.职位名称;
                model.状态 = true;
                // An employee whose number is already in the list is refused and the new entry is
                // discarded.
                foreach (SaleProfitInfo item in m_SaleProfitInfoList)
                {
                    if (item.员工编号 == model.员工编号)
                    {
                        MessageBox.Show("该员工已经添加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                m_SaleProfitInfoList.Add(model);
                // Rebinding the list makes the grid show the new row.
                gridControl2.DataSource = m_SaleProfitInfoList;
                gridView2.BestFitColumns();
            }
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button删除员工_Click(object sender, EventArgs e)
        {
            // Maps the focused grid row to its index in m_SaleProfitInfoList; a negative index
            // means no data row is focused, so nothing is removed.
            int rns = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (rns < 0)
            {
                return;
            }
            m_SaleProfitInfoList.RemoveAt(rns);
            gridView2.RefreshData();
        }

        /// <summary>
        /// 选择会员查询
        /// </summary>
        private void buttonEdit会员卡号_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The edit's button always opens the picker and ignores any typed text.
            SelectedMemberForm smf = new SelectedMemberForm();
            if (smf.ShowDialog() == DialogResult.OK)
            {
                m_MemberInfo = smf.SelectedMemberModel;
                LoadMemberDefaultValue(m_MemberInfo);
                ClearPackageInfo();
            }
        }
        /// <summary>
        /// 会员卡号Enter
        /// </summary>
        private void buttonEdit会员卡号_Enter(object sender, EventArgs e)
        {
            // Entering the box wipes whatever it held, placeholder or typed text, and turns it
            // black to mark real input for the search handlers.
            buttonEdit会员卡号.Text = string.Empty;
            buttonEdit会员卡号.ForeColor = Color.Black;
        }
        /// <summary>
        ///  会员卡Leava
        /// </summary>
        private void buttonEdit会员卡号_Leave(object sender, EventArgs e)
        {
            // Restores the gray placeholder when the box is left empty; the gray color is what the
            // search handlers test.
            if (string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
            {
                buttonEdit会员卡号.Text = "支持编号、姓名、简码、电话、手机查询";
                buttonEdit会员卡号.ForeColor = Color.Gray;
            }
        }

        private void buttonEdit会员卡号_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter works like button会员进入_Click, except that after a search or pick from a
            // non-empty box it also opens package selection; from an empty box only the picker
            // opens.
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
                {
                    if (buttonEdit会员卡号.ForeColor == Color.Black)
                    {
                        string strWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                        SearchMemberInfo(strWhere);
                        ClearPackageInfo();
                        // m_MemberInfo may still be null after the search, and
                        // buttonChoosePackage_Click checks that before opening BrushCardForm.
                        buttonChoosePackage_Click(sender, e);
                    }
                    else
                    {
                        SelectedMemberForm smf = new SelectedMemberForm();
                        if (smf.ShowDialog() == DialogResult.OK)
                        {
                            m_MemberInfo = smf.SelectedMemberModel;
                            LoadMemberDefaultValue(m_MemberInfo);
                            ClearPackageInfo();
                            buttonChoosePackage_Click(sender, e);
                        }
                    }
                }
                else
                {
                    SelectedMemberForm smf = new SelectedMemberForm();
                    if (smf.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = smf.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearPackageInfo();
                    }
                }
            }
        }

        /// <summary>
        /// 补尾金额不超过尾款
        /// </summary>
        private double CheckPayMoney(string str)
        {
            // Returns the entered amount when it is within dPayMoney, otherwise dPayMoney: with
            // 800 owed, 500 stays 500 and 900 becomes 800. Non-numeric text throws.
            if (Convert.ToDouble(str) <= dPayMoney)
            {
                return Convert.ToDouble(str);
            }
            else
            {
                return dPayMoney;
            }
        }

        private void textBox欠尾_TextChanged(object sender, EventArgs e)
        {
            // Empty or negative text, or an empty list, leaves the entries untouched; otherwise
            // every entry's 卡项业绩 follows the capped amount.
            if (string.IsNullOrEmpty(textBox欠尾.Text.Trim()))
            {
                return;
            }
            if (Convert.ToDecimal(textBox欠尾.Text) < 0)
            {
                textBox欠尾.Focus();
                return;
            }
            if (m_SaleProfitInfoList.Count == 0)
            {
                return;
            }
            for (int i = 0; i < m_SaleProfitInfoList.Count; i++)
            {
                m_SaleProfitInfoList[i].卡项业绩 = Convert.ToDecimal(CheckPayMoney(textBox欠尾.Text.Trim()));
            }
            // Rebinding and refreshing makes the grid show the updated amounts.
            gridControl2.DataSource = m_SaleProfitInfoList;
            gridView2.BestFitColumns();
            gridView2.RefreshData();
        }

        private void textBox欠尾_Leave(object sender, EventArgs e)
        {
            // The performance amount copies the raw text without the cap.
            计业绩TextEdit.Text = textBox欠尾.Text;
        }
    }
}
