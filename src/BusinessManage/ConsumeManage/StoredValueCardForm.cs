/*
 * Runs a dialog that tops up a member's stored-value package card. The user first picks a member,
 * by typed search or a picker, and then a package through BrushCardForm. Only packages with 套餐类型 2
 * that allow recharge are accepted. Leaving the amount box computes the payment as amount × 充值折率
 * and rebuilds the sale main and detail records. Employees added for commission are linked to the
 * detail through its MXGuid. Checkout opens PaymentForm and then writes the main record, detail,
 * commissions, payment and account operation inside one DbHelperSQL transaction, and can print a
 * receipt afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.Person;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Utility;

namespace BusinessManage
{
    public partial class DepositForm : Form
    {
        #region ****接口调用****

        /// <summary>
        /// Business-layer helpers kept for the form's lifetime; the checkout path creates fresh
        /// instances of its own instead of reusing these.
        /// </summary>
        BSaleMain m_BSaleMain =new BSaleMain();
        BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        BMemberAccount m_BMemberAccount = new BMemberAccount();
        Lanvotor.Spa.Bll.Member.Member m_Member = new Lanvotor.Spa.Bll.Member.Member();

        #endregion

        #region ****系统变量****

        /// <summary>
        /// Member currently loaded. It stays null until a search or picker returns one, and the
        /// package chooser refuses to open while it is null.
        /// </summary>
        MemberInfo m_MemberInfo;
        /// <summary>
        /// Package account chosen for the deposit. It is set only when the chosen card passes the
        /// type and recharge checks, and ClearTextBox resets it to null. Checkout and adding an
        /// employee both stop while it is null.
        /// </summary>
        MemberAccountInfo m_MemberAccountModel;
        /// <summary>
        /// Built by SetSaleMainTable. After saving, GetPrintContent reads the flow number, member
        /// number and name from it.
        /// </summary>
        SaleMainInfo m_SaleMainInfo;
        /// <summary>
        /// Single detail line for the deposit. Each SetSaleDetailTable call replaces it with a new
        /// MXGuid and relinks every commission entry to that GUID.
        /// </summary>
        SaleDetailInfo m_SaleDetailInfo;
        SalePayforDetailInfo m_SalePayforDetailInfo;
        /// <summary>
        /// Result of the last member query, used to choose between direct load and the picker.
        /// </summary>
        List<MemberInfo> m_MemberInfoList = new List<MemberInfo>();
        /// <summary>
        /// Commission entries, bound to gridControl2 and holding at most one entry per employee
        /// number.
        /// </summary>
        List<SaleProfitInfo> m_SaleProfitInfoList = new List<SaleProfitInfo>();

        #endregion

        #region ***初始化***

        /// <summary>
        /// Only builds the controls; the flow number and billing date are filled in the Load
        /// handler.
        /// </summary>
        public DepositForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取小票打印内容
        /// </summary>
        /// <returns></returns>
        public string GetPrintContent()
        {
            // Builds the receipt from the bill as stored in the database by flow number, so it
            // only gives a full result after the checkout transaction has committed.
            int iTotalNum = 0;
            decimal decTotalAmt = 0;
            Lanvotor.Spa.ControlLibrary.PrintSmallTicket printTicket = new Lanvotor.Spa.ControlLibrary.PrintSmallTicket();
            StringBuilder stringBuilderMaster = new StringBuilder();
            printTicket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            printTicket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            printTicket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;
            // All sale lines of the bill; the receipt date is taken from the first row's 结账日期.
            DataTable dtSaleMainDetail = m_BSaleMain.Get收银单据(printTicket.SmallTicketInfo.单号).Tables[0];
            printTicket.SmallTicketInfo.日期 = Convert.ToDateTime(dtSaleMainDetail.Rows[0]["结账日期"]);
            stringBuilderMaster.AppendLine("名称\t单价\t数量\t金额");
            stringBuilderMaster.AppendLine("----------------------------------------------------------------------------------------");
            // Each row prints its name on one line and then tab-separated price, quantity and
            // amount, while totals accumulate. For example, rows with quantity 1 / amount 500 and
            // quantity 2 / amount 100 give a total line of 3 and 600.
            for (int i = 0; i < dtSaleMainDetail.Rows.Count; i++)
            {
                DataRow saleDetailDr = dtSaleMainDetail.Rows[i];
                stringBuilderMaster.AppendLine(saleDetailDr["项目名称"].ToString());
                stringBuilderMaster.AppendLine("    \t" + saleDetailDr["单价"].ToString() + "\t" + saleDetailDr["数量"].ToString() + "\t" + saleDetailDr["金额"].ToString());
                iTotalNum += Convert.ToInt32(saleDetailDr["数量"]);
                decTotalAmt += Convert.ToDecimal(saleDetailDr["金额"]);
            }
            stringBuilderMaster.AppendLine("-----------------------------------------------------------------------------------------");
            stringBuilderMaster.AppendLine("合计: \t\t" + iTotalNum + "\t" + decTotalAmt);
            string strTemp;
            stringBuilderMaster.AppendLine("---------------付款方式----------------------------------------------");
            // Each payment entry returned for the flow number is cast to string and printed as one
            // line.
            foreach (object o in m_BSalePayforDetail.GetPays(printTicket.SmallTicketInfo.单号))
            {
                strTemp = (string)o;
                stringBuilderMaster.AppendLine(strTemp);
            }
            //显示会员关联卡项信息
            System.Collections.ArrayList cardList = m_BMemberAccount.GetMemberCards(string.Format("'{0}'", this.m_MemberAccountModel.会员账户ID.ToString()));
            // The account ID was wrapped in single quotes for GetMemberCards. The package section
            // and its header are printed only when at least one card line comes back.
            if (cardList.Count > 0)
            {
                stringBuilderMaster.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (object o in cardList)
                {
                    strTemp = (string)o;
                    stringBuilderMaster.AppendLine(strTemp);
                }
            }
            //设置打印内容
            printTicket.MasterData = stringBuilderMaster;
            //小票
            return printTicket.GetPrintContent(1);
        }
        #endregion


        #region ****私有方法****
        /// <summary>
        /// 初始化会员相关数据
        /// </summary>
        private void IntData()
        {
            // The flow number is generated from the current time, to the minute (yyyyMMddHHmm),
            // and the branch number.
            this.textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyyyMMddHHmm"), CommonAttribute.ShopInfo.分店编号);

            // A shared billing date, when one is set, replaces the picker's default value.
            if (CommonAttribute.PublicBillingDataTime != null)
            {
                this.dateTimePicker开单日期.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            }
        }

        /// <summary>
        /// 根据查询条件加载会员信息
        /// </summary>
        private void SearchMemberInfo(string strWhere)
        {
            // Exactly one match loads at once. Several matches open the picker preloaded with
            // them, and no match opens an empty picker for manual search. Cancelling a picker
            // leaves m_MemberInfo unchanged.
            this.m_MemberInfoList = this.m_Member.GetListArray(strWhere);
            if (m_MemberInfoList.Count == 1)
            {
                m_MemberInfo = m_MemberInfoList[0];
                LoadMemberDefaultValue(m_MemberInfo);
            }
            else if (m_MemberInfoList.Count > 1)
            {
                var findForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm(m_MemberInfoList, true);
                if (findForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = findForm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
            else
            {
                var findForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                if (findForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = findForm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
        }

        /// <summary>
        /// 加载会员档案默认值
        /// </summary>
        /// <param name="model"></param>
        private void LoadMemberDefaultValue(MemberInfo model)
        {
            // Copies the member profile into the read-only summary boxes.
            this.textBox编号.Text = model.会员编号;
            this.textBox姓名.Text = model.姓名;
            this.textBoxSex.Text = model.性别;
            
            // This month's visit count and spend come from the first row of GetDateTable, shown as
            // e.g. "3 次 ︱ 450 元".
            DataTable dt=m_Member.GetDateTable(model.会员编号);
            this.textBox本月消费.Text = dt.Rows[0]["ConsumeTime"]+" 次 ︱ " +dt.Rows[0]["ConsumeMoney"]+" 元";
            this.textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
            // Debt and, below, deposit are shown with the "c" currency format of the current
            // culture.
            this.textBox欠款.Text = model.欠款.ToString("c");
            this.textBox上次来店.Text = model.最后消费时间.ToString();
            this.textBox备注.Text = model.备注 + "[开户分店:"+model.分店名称+"]、[手机:"+model.手机+"]";
            this.textBox卡号.Text = model.会员卡卡号;
            this.textBox订金.Text = model.订金.ToString("c");
        }

        /// <summary>
        /// 设置卡项信息
        /// </summary>
        /// <param name="model"></param>
        private void SetPackageInfo(MemberAccountInfo model)
        {
            // Shows the chosen package, then recomputes the payment from the amount box.
            this.textBoxPackageName.Text = model.套餐名称;
            this.textBoxPackageCardMoney.Text = model.套餐金额.ToString("c");
            this.textBox存款折率.Text = model.充值折率.ToString();
            this.textBox购买日期.Text = model.购买日期.ToShortDateString();
            this.textBox有效期.Text = model.有效期限;
            // Payment is amount × recharge rate: 1000 at a rate of 0.9 shows 900. After
            // ClearTextBox the amount is "0", so the result is 0 until an amount is entered.
            textBox实际付款金额.Text = Convert.ToString(Convert.ToDouble(this.textBox存款金额.Text) * Convert.ToDouble(this.textBox存款折率.Text));
           
        }

        /// <summary>
        /// 设置消费主表
        /// </summary>
        /// <param name="model"></param>
        private void SetSaleMainTable(MemberAccountInfo model)
        {
            // A new record is built on every call, taking member data from m_MemberInfo and
            // amounts from the text boxes, so those must already hold a member and numeric text.
            this.m_SaleMainInfo = new SaleMainInfo();
            this.m_SaleMainInfo.备注 = this.textBox备注说明.Text;
            this.m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            this.m_SaleMainInfo.产品消费 = 0;
            this.m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            this.m_SaleMainInfo.付现金 = 0;
            this.m_SaleMainInfo.划卡 = 0;
            this.m_SaleMainInfo.会员ID = this.m_MemberInfo.会员ID;
            this.m_SaleMainInfo.会员编号 = this.m_MemberInfo.会员编号;
            this.m_SaleMainInfo.结账日期 = DateTime.Now;
            this.m_SaleMainInfo.经理授权 = "";            
            // Card consumption, amount received and amount receivable all hold the discounted
            // payment, while cash and card-swipe stay 0; PaymentForm receives this record.
            this.m_SaleMainInfo.卡项消费 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            this.m_SaleMainInfo.开单日期 = this.dateTimePicker开单日期.Value;
            // Fixed visitor counts: one returning customer, counted as one female and no new
            // customer.
            this.m_SaleMainInfo.老客 = 1;
            this.m_SaleMainInfo.流水号 = this.textBox流水号.Text.Trim();
            this.m_SaleMainInfo.男客 = 0;
            this.m_SaleMainInfo.女客 = 1;
            this.m_SaleMainInfo.欠款 = 0;
            this.m_SaleMainInfo.实收款 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            // Saved as settled but not audited.
            this.m_SaleMainInfo.是否结账 = true;
            this.m_SaleMainInfo.是否审核 = false;
            this.m_SaleMainInfo.收据单号 = this.textBox收银单号.Text.Trim();
            this.m_SaleMainInfo.项目消费 = 0;
            // The type 存款 set here is later passed to BusOperator as the operation type.
            this.m_SaleMainInfo.消费类型 = SellType.存款.ToString();
            this.m_SaleMainInfo.新客 = 0;
            this.m_SaleMainInfo.姓别 = this.m_MemberInfo.性别;
            this.m_SaleMainInfo.姓名 = this.m_MemberInfo.姓名;
            this.m_SaleMainInfo.应收款 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            // The discount field stores the recharge rate taken from its text box.
            this.m_SaleMainInfo.折扣 = Convert.ToDecimal(this.textBox存款折率.Text);
            this.m_SaleMainInfo.消费类型 = SellType.存款.ToString();
        }

        /// <summary>
        /// 设置消费明细表
        /// </summary>
        private void SetSaleDetailTable()
        {
            // Builds one line item of quantity 1 whose unit price is the entered amount and whose
            // total is price × rate (1000 × 0.9 = 900). It needs m_MemberAccountModel to be set.
            this.m_SaleDetailInfo = new SaleDetailInfo();
            // A new GUID on each call, which is why the commission entries are relinked below.
            this.m_SaleDetailInfo.MXGuid = Guid.NewGuid();
            this.m_SaleDetailInfo.备注 = "";
            this.m_SaleDetailInfo.类型 = "套餐";
            this.m_SaleDetailInfo.流水号 = this.textBox流水号.Text.Trim();
            this.m_SaleDetailInfo.是否划卡 = false;
            this.m_SaleDetailInfo.划卡名称 = "";
            this.m_SaleDetailInfo.是否赠送 = false;
            this.m_SaleDetailInfo.数量 = 1;
            this.m_SaleDetailInfo.项目编号 = this.m_MemberAccountModel.套餐编号;
            this.m_SaleDetailInfo.项目类别 = this.m_MemberAccountModel.类别名称;
            this.m_SaleDetailInfo.项目名称 = this.m_MemberAccountModel.套餐名称;
            this.m_SaleDetailInfo.单价 = Convert.ToDecimal(this.textBox存款金额.Text);
            this.m_SaleDetailInfo.数量 = 1;
            this.m_SaleDetailInfo.折扣率 = this.m_MemberAccountModel.充值折率;
            this.m_SaleDetailInfo.合计 = this.m_SaleDetailInfo.单价 * this.m_SaleDetailInfo.折扣率;
            // Performance defaults to the discounted total; checkout later replaces it with
            // 计业绩TextEdit.
            this.m_SaleDetailInfo.计业绩 = this.m_SaleDetailInfo.合计;
            this.m_SaleDetailInfo.会员账户Id = this.m_MemberAccountModel.会员账户ID;
            // Points every existing commission entry at the new detail GUID so they stay tied to
            // the detail that checkout saves.
            foreach (var profit in m_SaleProfitInfoList)
            {
                profit.MXGUID = this.m_SaleDetailInfo.MXGuid;
            }
        }


        /// <summary>
        /// 清空临时数据
        /// </summary>
        private void ClearTextBox()
        {
            // Resets package and amount fields, using "0" where later code converts the text to a
            // number. It also drops the selected account and all commissions, but keeps the
            // member. It runs after each member change so a package from a previous member does
            // not carry over.
            this.textBoxPackageName.Text = "";
            this.textBoxPackageCardMoney.Text = "";
            this.textBox购买日期.Text = "";
            this.textBox有效期.Text = "";
            this.textBox存款折率.Text = "0";
            this.textBox实际付款金额.Text = "";
            this.textBox存款金额.Text = "0";
            // The grid is unbound before the list it showed is cleared.
            this.gridControl2.DataSource = null;
            this.gridView2.RefreshData();
            this.textBox实际付款金额.Text = "0";
            this.m_MemberAccountModel = null;
            this.m_SaleProfitInfoList.Clear();
        }

        #endregion

        /// <summary>
        /// 结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button结账_Click(object sender, EventArgs e)
        {
            // Checks amount before package; the amount box's Leave handler normally leaves
            // parsable text here.
            if (Convert.ToDecimal(this.textBox存款金额.Text) <= 0)
            {
                MessageBox.Show("请输入存款金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox存款金额.Focus();
            }
            else if (this.m_MemberAccountModel == null)
            {
                MessageBox.Show("请选择要存款的卡项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //结账
                SetSaleMainTable(this.m_MemberAccountModel);
                // Main and detail are rebuilt from the current inputs right before payment, so
                // edits since leaving the amount box are included. The rebuilt detail gets a new
                // GUID and the commission entries follow it.
                SetSaleDetailTable();
                // PaymentForm gets an empty detail list; only an OK result continues, supplying
                // the payment detail.
                var frm = new PaymentForm(m_MemberInfo,m_SaleMainInfo,new List<SaleDetailInfo>());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_SalePayforDetailInfo = frm.ReturnedSalePayForDetailModel;

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Main record, detail, commissions, payment and account operation are
                        // written in one transaction, so an exception rolls them all back and the
                        // form stays open.
                        DbHelperSQL.BeginTransaction();
                        //消费记录
                        new BSaleMain().Add(m_SaleMainInfo);

                        //消费记录明细
                        this.m_SaleDetailInfo.计业绩 = Convert.ToDecimal(this.计业绩TextEdit.Text);
                        // The performance and consumption edit boxes override the values computed
                        // for the detail.
                        this.m_SaleDetailInfo.计消耗 = Convert.ToDecimal(this.计消耗TextEdit.Text);
                        new BSaleDetail().Add(m_SaleDetailInfo);

                        //员工提成
                        foreach (var saleProfitModel in m_SaleProfitInfoList)
                        {
                            new BSaleProfit().Add(saleProfitModel);
                        }

                        //付款方式
                        new BSalePayforDetail().Add(m_SalePayforDetailInfo);
                        // The account operation uses the raw entered amount, not the discounted
                        // payment. A deposit of 1000 at 0.9 records a payment of 900 while the
                        // operation carries 1000.
                        BusinessOperator model = new BusinessOperator
                        {
                            MemberAccountID = this.m_MemberAccountModel.会员账户ID,
                            MemberNo = this.m_MemberInfo.会员编号,
                            OperatorType = this.m_SaleMainInfo.消费类型.ToString(),
                            Smoney = Convert.ToDecimal(this.textBox存款金额.Text)
                        };
                        new BMemberAccount().BusOperator(model);
                        // The receipt is built only after commit because GetPrintContent reads the
                        // saved bill back.
                        DbHelperSQL.CommitTransaction();

                        //自动打印收银单
                        if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                        {
                            PrintService server = new PrintService(GetPrintContent());
                            server.Print();
                        }                        
                        this.Cursor = Cursors.Arrow;
                        MessageBox.Show("存款操作成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        
                        // A successful deposit closes the form.
                        this.Close();
                    }
                    catch(Exception ex)
                    {
                        // Any failure in the writes above discards them together and shows the
                        // error text.
                        DbHelperSQL.RollbackTransaction();
                        MessageBox.Show("数据保存失败,错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Arrow;
                    }                  

                }
            }
        }

        /// <summary>
        /// 关闭窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button关闭_Click(object sender, EventArgs e)
        {
            // Closes without saving.
            this.Close();
        }

        /// <summary>
        /// 会员进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button会员进入_Click(object sender, EventArgs e)
        {
            String strWhere;
            // Black text marks real input; gray marks the placeholder set on Leave. Single quotes
            // are doubled before the text goes into the filter. The filter matches member number,
            // name, short code, phone, mobile and both card numbers.
            if (!String.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim())&&this.buttonEdit会员卡号.ForeColor==Color.Black)
            {
                strWhere = String.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' " +
                                " OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                SearchMemberInfo(strWhere);
                // Clears the package and commissions after the search, whichever member resulted.
                ClearTextBox();
            }
            else
            {
                // With empty or placeholder text the picker opens instead.
                var findForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                if (findForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = findForm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                    ClearTextBox();
                }
            }
        }

        /// <summary>
        /// 载入开单日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepositForm_Load(object sender, EventArgs e)
        {
            // Fills the flow number and billing date once the form loads.
            IntData();
        }

        /// <summary>
        /// 会员搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The edit box's button skips the text search and always opens the picker.
            var findForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
            if (findForm.ShowDialog() == DialogResult.OK)
            {
                m_MemberInfo = findForm.SelectedMemberModel;
                LoadMemberDefaultValue(m_MemberInfo);
                ClearTextBox();
            }
        }

        /// <summary>
        /// 进入输入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_Enter(object sender, EventArgs e)
        {
            // Removes the placeholder and switches to black so typed text counts as input.
            this.buttonEdit会员卡号.Text = string.Empty;
            this.buttonEdit会员卡号.ForeColor = Color.Black;
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_Leave(object sender, EventArgs e)
        {
            // An empty box shows the gray placeholder again.
            if (string.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
            {
                this.buttonEdit会员卡号.Text = "支持编号、姓名、简码、电话、手机查询";
                this.buttonEdit会员卡号.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// 会员输入快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the member button, then opens the package chooser,
            // which itself warns when no member was found.
            if (e.KeyCode == Keys.Enter)
            {
                String strWhere;
                if (!String.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()) && this.buttonEdit会员卡号.ForeColor == Color.Black)
                {
                    strWhere = String.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' " +
                                    " OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                    SearchMemberInfo(strWhere);
                    ClearTextBox();

                    buttonChoosePackage_Click(sender, e);
                }
                else
                {
                    var findForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                    if (findForm.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = findForm.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearTextBox();
                        // In the picker branch the package chooser opens only when the box holds
                        // text.
                        if (!String.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
                            buttonChoosePackage_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// 弹出提示消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lalRemark_Click(object sender, EventArgs e)
        {
            // Shows the rule for rechargeable cards as a tooltip on the label.
            CommonMethod.SetControlToopTipText(this.lalRemark, "待充值的卡项必须是储值卡，无尾款信息，必须是可充值卡项!");
        }

        private void buttonChoosePackage_Click(object sender, EventArgs e)
        {
            // A member must be loaded first, since the card chooser is built from it.
            if (m_MemberInfo == null)
            {
                MessageBox.Show("请先输入会员信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var findForm = new BrushCardForm(m_MemberInfo);
                findForm.Text = "请选择要充值的卡项";
                if (findForm.ShowDialog() == DialogResult.OK)
                {
                    // Only 套餐类型 2 cards that allow recharge are accepted. A rejected card leaves
                    // the previous selection untouched.
                    if (findForm.SelectedMemberAccountModel.套餐类型 != 2)
                        MessageBox.Show("待充值的卡项必须是储值卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else if (!findForm.SelectedMemberAccountModel.允许充值)
                        MessageBox.Show("该套餐不允许充值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        m_MemberAccountModel = findForm.SelectedMemberAccountModel;
                        // Shows the card and recomputes the payment from the current amount.
                        SetPackageInfo(findForm.SelectedMemberAccountModel);
                    }

                }
            }
        }

        /// <summary>
        /// 选择员工添加业绩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button添加员工_Click(object sender, EventArgs e)
        {
            // Needs a selected card and a positive amount, because the commission is taken from
            // the payment.
            if (m_MemberAccountModel == null)
            {
                MessageBox.Show("请选择要存款的卡项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Convert.ToDecimal(this.textBox存款金额.Text) <= 0)
            {
                MessageBox.Show("请输入存款金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.textBox存款金额.Focus();
            }
            else
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedEmployeeForm selectedForm = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedEmployeeForm();
                if (selectedForm.ShowDialog() == DialogResult.OK)
                {
                    SaleProfitInfo model = new SaleProfitInfo();
                    // The detail is created on demand so the entry has a GUID to link to.
                    if (this.m_SaleDetailInfo == null) SetSaleDetailTable();
                    model.MXGUID = this.m_SaleDetailInfo.MXGuid;
                    model.YJGUID = Guid.NewGuid();
                    model.操作分店 = CommonAttribute.ShopInfo.分店编号;
                    model.服务日期 = this.dateTimePicker开单日期.Value;
                    model.服务提成 = 0;
                    // The card performance is the payment at the time of adding. Later amount
                    // changes relink the entry but do not update this value.
                    model.卡项业绩 = Convert.ToDecimal(this.textBox实际付款金额.Text);
                    model.流水号 = this.textBox流水号.Text;
                    model.其它业绩 = 0;
                    model.是否点客 = false;
                    model.特殊卡项业绩 = 0;
                    // Full share: the performance and consumption ratios are both 1.
                    model.消耗业绩比例 = 1;
                    model.姓名 = selectedForm.SelectedEmployeeDetailsInfo.姓名;
                    model.业绩比例 = 1;
                    model.员工编号 = selectedForm.SelectedEmployeeDetailsInfo.员工编号;
                    model.职位名称 = selectedForm.SelectedEmployeeDetailsInfo.职位名称;
                    model.状态 = true;
                    //服务有效工号
                    foreach (SaleProfitInfo m in m_SaleProfitInfoList)
                    {
                        // An employee already in the list is rejected and nothing is added.
                        if (m.员工编号 == model.员工编号)
                        {
                            MessageBox.Show("该员工已经添加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    m_SaleProfitInfoList.Add(model);
                    // Rebinding the list shows the new row.
                    this.gridControl2.DataSource = m_SaleProfitInfoList;
                    this.gridView2.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// 删除员工
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button删除员工_Click(object sender, EventArgs e)
        {
            // Maps the focused grid row to its list index; the index is negative when no row is
            // focused, and then nothing is removed.
            int index = this.gridView2.GetDataSourceRowIndex(this.gridView2.FocusedRowHandle);
            if (index < 0) return;
            this.m_SaleProfitInfoList.RemoveAt(index);
            this.gridView2.RefreshData();
        }

        /// <summary>
        /// 输入存款金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox存款金额_Leave(object sender, EventArgs e)
        {
            // Non-numeric text is reset to "0". With a card selected, performance mirrors the
            // amount, the payment is recomputed, and the main and detail records are rebuilt.
            decimal amount;
            if (!decimal.TryParse(this.textBox存款金额.Text, out amount))
            {
                this.textBox存款金额.Text = "0";
            }
            if (this.m_MemberAccountModel != null)
            {
                this.计业绩TextEdit.Text = this.textBox存款金额.Text;
                textBox实际付款金额.Text = Convert.ToString(Convert.ToDouble(this.textBox存款金额.Text) * Convert.ToDouble(this.textBox存款折率.Text));
                SetSaleMainTable(this.m_MemberAccountModel);//设置保存主记录
                SetSaleDetailTable();//设置保存明细
            }
        }
        #region ****查看会员账户信息****

        /// <summary>
        /// 显示会员账户信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox本月消费_Click(object sender, EventArgs e)
        {
            // Opens the member's account details in mode 3, only when a member is loaded.
            if (m_MemberInfo != null)
            {
                MemberForms.MemberCardInfo findForm = new MemberForms.MemberCardInfo(m_MemberInfo, 3);
                findForm.Text = "会员账户信息" + "  会员：" + m_MemberInfo.会员编号;
                findForm.ShowDialog();
            }
        }

        #endregion

    }
}
