/*
 * Runs a WinForms screen where a member pays off their 欠款 and the payment is saved as a sale
 * record. The operator first finds a member through the search box, the button click or a chooser
 * dialog. LoadMemberDefaultValue then either fills the member panel or, when 欠款 is zero, clears
 * m_MemberInfo and rejects the member. Leaving 存款金额 caps the amount at 欠款, rebuilds m_SaleMainInfo
 * and m_SaleDetailInfo, and updates the employee rows in m_SaleProfitInfoList. So that step must
 * run before employees are added or 结账 is pressed. 结账 takes payment details from PaymentForm,
 * writes every record in one database transaction and can print a ticket afterwards.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Utility;
using MemberForms;
using Lanvotor.Spa.CommonForms.SelectedRowForm;

namespace BusinessManage
{
    public partial class PaymentArrearageForm : Form
    {
        /// <summary>
        /// These fields hold state shared by the handlers. m_MemberInfo is the member that was
        /// loaded. m_SaleMainInfo and m_SaleDetailInfo are rebuilt each time the amount box is
        /// left. m_SaleProfitInfoList is the grid's data source for employee rows, and
        /// m_SalePayforDetailInfo is filled by PaymentForm during checkout.
        /// </summary>
        BSaleMain m_BSaleMain = new BSaleMain();
        BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        Lanvotor.Spa.Bll.Member.Member m_Member = new Lanvotor.Spa.Bll.Member.Member();
        MemberInfo m_MemberInfo;
        SaleMainInfo m_SaleMainInfo;
        SaleDetailInfo m_SaleDetailInfo;
        System.Collections.Generic.List<MemberInfo> m_MemberInfoList = new System.Collections.Generic.List<MemberInfo>();
        System.Collections.Generic.List<SaleProfitInfo> m_SaleProfitInfoList = new System.Collections.Generic.List<SaleProfitInfo>();
        SalePayforDetailInfo m_SalePayforDetailInfo;

        


        public PaymentArrearageForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 获取小票打印内容
        /// </summary>
        /// <returns></returns>
        public string GetPrintContent()
        {
            // Builds the ticket text from the saved rows of the current 流水号, so it only works
            // after 结账 has committed. num adds up the row quantities and num2 adds up the row
            // amounts. For example, rows with quantities 1 and 2 and amounts 50 and 30 give the
            // line "合计: \t\t3\t80".
            int num = 0;
            decimal num2 = decimal.Zero;
            PrintSmallTicket ticket = new PrintSmallTicket();
            StringBuilder builder = new StringBuilder();
            ticket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            ticket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            ticket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;
            // Only the first row's 结账日期 is used for the ticket date, so the query must return at
            // least one row. With an empty table, Rows[0] throws.
            DataTable table = m_BSaleMain.Get收银单据(ticket.SmallTicketInfo.单号).Tables[0];
            ticket.SmallTicketInfo.日期 = Convert.ToDateTime(table.Rows[0]["结账日期"]);
            builder.AppendLine("名称\t单价\t数量\t金额");
            builder.AppendLine("----------------------------------------------------------------------------------------");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                // Each item takes two lines: the name on its own line, then a tab-indented line
                // with 单价, 数量 and 金额 that lines up under the header columns.
                builder.AppendLine(row["项目名称"].ToString());
                builder.AppendLine("    \t" + row["单价"].ToString() + "\t" + row["数量"].ToString() + "\t" + row["金额"].ToString());
                num += Convert.ToInt32(row["数量"]);
                num2 += Convert.ToDecimal(row["金额"]);
            }
            builder.AppendLine("-----------------------------------------------------------------------------------------");
            builder.AppendLine("合计: \t\t" + num + "\t" + num2);
            builder.AppendLine("---------------付款方式----------------------------------------------");
            // Each payment line returned for the 流水号 is appended as it is, below the payment
            // section separator.
            foreach (string str in m_BSalePayforDetail.GetPays(ticket.SmallTicketInfo.单号))
            {
                builder.AppendLine(str);
            }
            // The assembled body is handed to PrintSmallTicket as MasterData. The ticket object
            // then produces the final text, together with the 单号, member and date set above.
            ticket.MasterData = builder;
            return ticket.GetPrintContent(1);
        }


        private void IntData()
        {
            // Asks BSaleMain for a new 流水号, seeded with the current time to the minute and the
            // shop's 分店编号. The number is shown in textBox流水号, and both sale records copy it from
            // there.
            this.textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyyyMMddHHmm"), CommonAttribute.ShopInfo.分店编号);
        }

        private void LoadMemberDefaultValue(Lanvotor.Spa.Model.Member.MemberInfo model)
        {
            // When 欠款 is zero, m_MemberInfo is set to null so that 结账 refuses to continue. Every
            // TextBox in panel3 and the remark box is cleared before the warning, so nothing from
            // an earlier member stays on screen.
            if (model.欠款 == 0)
            {
                m_MemberInfo = null;
                this.ClearTextBox();
                foreach (Control control in this.panel3.Controls)
                {
                    if (control is TextBox)
                    {
                        control.Text = "";
                    }
                }
                this.textBox备注.Text = "";
                MessageBox.Show("该会员尚无欠款信息!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.textBox编号.Text = model.会员编号;
                this.textBox姓名.Text = model.姓名;
                this.textBoxSex.Text = model.性别;
                // Reads this month's visit count and amount from the first row of a per-member
                // table, so that table must return a row.
                DataTable dateTable = m_Member.GetDateTable(model.会员编号);
                this.textBox本月消费.Text = dateTable.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + dateTable.Rows[0]["ConsumeMoney"].ToString() + " 元";
                this.textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
                // The "c" format uses the current culture's currency symbol and decimal places,
                // for both 欠款 and 订金.
                this.textBox欠款.Text = model.欠款.ToString("c");
                this.textBox上次来店.Text = model.最后消费时间.ToString();
                this.textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
                this.textBox卡号.Text = model.会员卡卡号;
                this.textBox订金.Text = model.订金.ToString("c");
            }
        }

        /// <summary>
        /// Resets the entry side of the form: both amount boxes end at "0", and the employee list
        /// and grid are emptied. It is called after each member load so that one member's employees
        /// never carry over to the next.
        /// </summary>
        private void ClearTextBox()
        {
            this.textBox实际付款金额.Text = "";
            this.textBox存款金额.Text = "0";

           this.gridControl2.DataSource=null;
            m_SaleProfitInfoList.Clear();
            this.gridView2.RefreshData();
            this.textBox实际付款金额.Text = "0";
        }

        /// <summary>
        /// Chooses how to settle the search result. One match is loaded directly. Several matches
        /// open SelectedMemberForm over that list, and no match opens a blank chooser. If the
        /// dialog is cancelled, m_MemberInfo keeps its earlier value.
        /// </summary>
        private void SearchMemberInfo(string strWhere)
        {
            m_MemberInfoList = m_Member.GetListArray(strWhere);
            if (m_MemberInfoList.Count == 1)
            {
                m_MemberInfo = m_MemberInfoList[0];
                LoadMemberDefaultValue(m_MemberInfo);
            }
            else if (m_MemberInfoList.Count > 1)
            {
                SelectedMemberForm form = new SelectedMemberForm(m_MemberInfoList, true);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = form.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
            else
            {
                SelectedMemberForm form2 = new SelectedMemberForm();
                if (form2.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = form2.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
        }



        private void PaymentArrearageForm_Load(object sender, EventArgs e)
        {
            this.IntData();
        }

        private void buttonEdit会员卡号_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
                {
                    // Black text means the operator typed the input. Gray is the hint text that
                    // the Leave handler puts back when the box is empty, so a gray box goes
                    // straight to the chooser instead of being searched.
                    if (this.buttonEdit会员卡号.ForeColor == System.Drawing.Color.Black)
                    {
                        // The input is placed into every compared column of the filter. Single
                        // quotes are doubled so they stay inside the SQL literals, for example
                        // O'Neil becomes O''Neil.
                        string strWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                        SearchMemberInfo(strWhere);
                        // Runs after the search even when no member was chosen, so the amount and
                        // employee list are always reset by pressing Enter.
                        ClearTextBox();
                    }
                    else
                    {
                        SelectedMemberForm form = new SelectedMemberForm();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            m_MemberInfo = form.SelectedMemberModel;
                            LoadMemberDefaultValue(m_MemberInfo);
                            ClearTextBox();
                        }
                    }
                }
                else
                {
                    SelectedMemberForm form = new SelectedMemberForm();
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = form.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearTextBox();
                    }
                }
            }
        }

        private void buttonEdit会员卡号_Enter(object sender, EventArgs e)
        {
            // Clears the hint text on focus and switches to black, the color that marks real input
            // for the search handlers.
            this.buttonEdit会员卡号.Text = string.Empty;
            this.buttonEdit会员卡号.ForeColor = System.Drawing.Color.Black;
        }

        private void buttonEdit会员卡号_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
            {
                // Puts back the gray hint only when the box is left empty, so typed text survives
                // losing focus.
                this.buttonEdit会员卡号.Text = "支持编号、姓名、简码、电话、手机查询";
                this.buttonEdit会员卡号.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// The editor button always opens the chooser without a filter, whatever is typed in the
        /// box.
        /// </summary>
        private void buttonEdit会员卡号_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectedMemberForm form = new SelectedMemberForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                m_MemberInfo = form.SelectedMemberModel;
                LoadMemberDefaultValue(m_MemberInfo);
                ClearTextBox();
            }
        }

        /// <summary>
        /// Follows the same three-way choice as pressing Enter in the search box.
        /// </summary>
        private void button会员进入_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
            {
                if (this.buttonEdit会员卡号.ForeColor == System.Drawing.Color.Black)
                {
                    string strWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                    SearchMemberInfo(strWhere);
                    ClearTextBox();
                }
                else
                {
                    SelectedMemberForm form = new SelectedMemberForm();
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = form.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearTextBox();
                    }
                }
            }
            else
            {
                SelectedMemberForm form = new SelectedMemberForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = form.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                    ClearTextBox();
                }
            }
        }

        private void button添加员工_Click(object sender, EventArgs e)
        {
            // An amount must already be entered. This also means the Leave handler has run and
            // built m_SaleDetailInfo, whose MXGuid the new row links to.
            if (Convert.ToDecimal(this.textBox存款金额.Text) <= decimal.Zero)
            {
                MessageBox.Show("请输入存款金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox存款金额.Focus();
            }
            else
            {
                SelectedEmployeeForm form = new SelectedEmployeeForm();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    SaleProfitInfo item = new SaleProfitInfo();
                    item.MXGUID = m_SaleDetailInfo.MXGuid;
                    item.YJGUID = Guid.NewGuid();
                    item.操作分店 = CommonAttribute.ShopInfo.分店编号;
                    item.服务日期 = this.dateTimePicker开单日期.Value;
                    item.服务提成 = Convert.ToDecimal(0);
                    item.卡项业绩 = Convert.ToDecimal(0);
                    item.流水号 = this.textBox流水号.Text;
                    // The employee is credited with the whole paid amount as 其它业绩, at a ratio of 1
                    // (业绩比例 1M). Service and card figures are fixed at zero.
                    item.其它业绩 = Convert.ToDecimal(this.textBox实际付款金额.Text);
                    item.是否点客 = false;
                    item.特殊卡项业绩 = Convert.ToDecimal(0);
                    item.消耗业绩比例 = 1.0;
                    item.姓名 = form.SelectedEmployeeDetailsInfo.姓名;
                    item.业绩比例 = 1M;
                    item.员工编号 = form.SelectedEmployeeDetailsInfo.员工编号;
                    item.职位名称 = form.SelectedEmployeeDetailsInfo.职位名称;
                    item.状态 = true;
                    // Each employee can be listed once. A row with the same 员工编号 rejects the new
                    // one before it is added.
                    foreach (var model in m_SaleProfitInfoList)
                    {
                        if (model.员工编号 == item.员工编号)
                        {
                            MessageBox.Show("该员工已经添加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    m_SaleProfitInfoList.Add(item);
                    // The list is assigned again as the data source so the grid shows the added
                    // row, and the columns are then resized to fit.
                    gridControl2.DataSource = m_SaleProfitInfoList;
                    gridView2.BestFitColumns();
                }
            }
        }

        private void button删除员工_Click(object sender, EventArgs e)
        {
            // Converts the focused grid row handle into an index in m_SaleProfitInfoList. The
            // value is negative when no data row is focused, and then nothing is removed.
            int rowIndex = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (rowIndex >= 0)
            {
                m_SaleProfitInfoList.RemoveAt(rowIndex);
                gridView2.RefreshData();
            }
        }

        private void button结账_Click(object sender, EventArgs e)
        {
            // Checkout needs a member whose 欠款 is not zero (zero 欠款 sets m_MemberInfo to null) and
            // a positive amount. The amount check also ensures the sale records were built by the
            // Leave handler.
            if (m_MemberInfo == null)
            {
                MessageBox.Show("请先输入会员编号或卡号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Convert.ToDecimal(this.textBox存款金额.Text) <= decimal.Zero)
            {
                MessageBox.Show("请输入金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox存款金额.Focus();
            }
            else
            {
                // PaymentForm is given an empty detail list, so it works only from the member and
                // the main record.
                PaymentForm form = new PaymentForm(m_MemberInfo, m_SaleMainInfo, new System.Collections.Generic.List<SaleDetailInfo>());
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_SalePayforDetailInfo = form.ReturnedSalePayForDetailModel;
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The main record, detail, employee rows, payment detail and member
                        // account operation are written in this order inside one transaction. If
                        // any of them throws, the catch block rolls back all of them and shows the
                        // error.
                        DbHelperSQL.BeginTransaction();
                        BSaleMain main = new BSaleMain();
                        main.Add(m_SaleMainInfo);   //主表

                        // 计业绩 and 计消耗 are read from their edit boxes at save time, so changes the
                        // operator makes after the amount was entered are kept.
                        m_SaleDetailInfo.计业绩 = Convert.ToDecimal(this.计业绩TextEdit.Text);
                        m_SaleDetailInfo.计消耗 = Convert.ToDecimal(this.计消耗TextEdit.Text);
                        new BSaleDetail().Add(m_SaleDetailInfo);


                        BSaleProfit profit = new BSaleProfit();
                        foreach (var model in m_SaleProfitInfoList)
                        {
                            profit.Add(model);
                        }

                        BSalePayforDetail detail3 = new BSalePayforDetail();
                        detail3.Add(m_SalePayforDetailInfo);

                        BusinessOperator srcEntity = new BusinessOperator();
                        srcEntity.MemberNo = m_MemberInfo.会员编号;
                        srcEntity.OperatorType = "补交欠款";
                        // The account operation uses the same 实际付款金额 that fills 实收款 in the main
                        // record.
                        srcEntity.Smoney = Convert.ToDecimal(this.textBox实际付款金额.Text);
                        new BMemberAccount().BusOperator(srcEntity);
                        DbHelperSQL.CommitTransaction();

                        // Printing happens only after commit, because GetPrintContent reads the
                        // saved rows back by 流水号.
                        if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                        {
                            PrintService service = new PrintService(this.GetPrintContent());
                            service.Print();
                        }

                    }
                    catch (Exception exception)
                    {
                        DbHelperSQL.RollbackTransaction();
                        MessageBox.Show("数据保存失败,错误信息：" + exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    finally
                    {
                        this.Cursor = Cursors.Arrow;
                    }
                    // The success message and closing the form are reached only when the try block
                    // finished without an exception.
                    MessageBox.Show("会员欠款补交成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
        }

        private void button关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox存款金额_Leave(object sender, EventArgs e)
        {
            decimal amount;
            // Text that is not a number is replaced with "0", so the later Convert.ToDecimal calls
            // in this form always get a parseable value.
            if (!decimal.TryParse(this.textBox存款金额.Text, out amount))
            {
                this.textBox存款金额.Text = "0";
            }
            // Caps the amount at the member's 欠款, rounded to one decimal place. For example, with
            // 欠款 80.26, entering 100 becomes "80.3".
            if (m_MemberInfo != null &&  Convert.ToDecimal(this.textBox存款金额.Text) > m_MemberInfo.欠款)
            {
                textBox存款金额.Text = Math.Round(m_MemberInfo.欠款, 1).ToString();
            }

            if (m_MemberInfo != null)
            {
                // The paid amount copies the capped amount, and 计业绩 is preset to match it.
                this.textBox实际付款金额.Text = Convert.ToString(Convert.ToDouble(this.textBox存款金额.Text));
                this.计业绩TextEdit.Text = this.textBox实际付款金额.Text;
                // Both sale records are rebuilt from the new amount. SetSaleDetailTable creates a
                // new MXGuid each time, so the existing employee rows are pointed at it and given
                // the new amount. Otherwise they would reference a detail record that is never
                // saved.
                SetSaleMainTable();
                SetSaleDetailTable();
                foreach (var model in m_SaleProfitInfoList)
                {
                    model.MXGUID = m_SaleDetailInfo.MXGuid;
                    model.其它业绩 = Convert.ToDecimal(this.textBox实际付款金额.Text);
                }
                gridView2.RefreshData();
            }
        }

        /// <summary>
        /// Builds a new main record from the current member and form fields, so m_MemberInfo must
        /// not be null. Its callers check this first. 卡项消费, 实收款 and 应收款 all equal the paid amount,
        /// the record's own 欠款 is zero, and 消费类型 comes from SellType.存款.
        /// </summary>
        private void SetSaleMainTable()
        {
            m_SaleMainInfo = new SaleMainInfo();
            m_SaleMainInfo.备注 = this.textBox备注说明.Text;
            m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfo.产品消费 = 0;
            m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.结账日期 = new DateTime?(DateTime.Now);
            m_SaleMainInfo.经理授权 = "";
            m_SaleMainInfo.卡项消费 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            m_SaleMainInfo.开单日期 = this.dateTimePicker开单日期.Value;
            m_SaleMainInfo.老客 = 1;
            m_SaleMainInfo.流水号 = this.textBox流水号.Text.Trim();
            m_SaleMainInfo.男客 = 0;
            m_SaleMainInfo.女客 = 1;
            m_SaleMainInfo.欠款 = 0;
            m_SaleMainInfo.实收款 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            m_SaleMainInfo.是否结账 = true;
            m_SaleMainInfo.是否审核 = false;
            m_SaleMainInfo.收据单号 = this.textBox收银单号.Text.Trim();
            m_SaleMainInfo.项目消费 = 0;
            m_SaleMainInfo.消费类型 = SellType.存款.ToString();
            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = m_MemberInfo.姓名;
            m_SaleMainInfo.应收款 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            m_SaleMainInfo.折扣 = 1M;
        }

        /// <summary>
        /// Builds a single-line detail with a new MXGuid, typed "补交欠款", with quantity 1 and no item
        /// code or name.
        /// </summary>
        private void SetSaleDetailTable()
        {
            m_SaleDetailInfo = new SaleDetailInfo();
            m_SaleDetailInfo.MXGuid = Guid.NewGuid();
            m_SaleDetailInfo.备注 = "";
            m_SaleDetailInfo.类型 = "补交欠款";
            m_SaleDetailInfo.流水号 = this.textBox流水号.Text.Trim();
            m_SaleDetailInfo.是否划卡 = false;
            m_SaleDetailInfo.是否赠送 = false;
            m_SaleDetailInfo.数量 =1;
            m_SaleDetailInfo.项目编号 = "";
            m_SaleDetailInfo.项目类别 = "";
            m_SaleDetailInfo.项目名称 = "";
            m_SaleDetailInfo.单价 = Convert.ToDecimal(this.textBox存款金额.Text);
            m_SaleDetailInfo.数量 = 1;
            m_SaleDetailInfo.折扣率 = 1M;
            // The total is 单价 times a discount rate of 1, so it equals the amount entered. For
            // example, 80.3 × 1 gives 80.3.
            m_SaleDetailInfo.合计 = m_SaleDetailInfo.单价 * m_SaleDetailInfo.折扣率;            
        }

        private void textBox本月消费_Click(object sender, EventArgs e)
        {
            // Does nothing until a member is loaded. Otherwise it opens the member's account
            // dialog titled with their 会员编号.
            if (m_MemberInfo == null)
            {
                return;
            }
            MemberCardInfo info = new MemberCardInfo(m_MemberInfo, 3);
            info.Text = "会员账户信息  会员：" + m_MemberInfo.会员编号;
            info.ShowDialog();
        }      
    }
}
