/*
 * Records a deposit for a member, either toward a package chosen in the lookup (radioButton订金) or
 * as a plain prepayment (radioButton预存款). The operator first picks a member by search text or
 * through a selection dialog, which fills the member fields and resets the amounts. Leaving the
 * amount box rebuilds m_SaleMainInfo and m_SaleDetailInfo, and employees can then be attached as
 * performance rows keyed to the detail's MXGuid. Checkout rebuilds both models and collects
 * payment through PaymentForm. It then writes the main row, detail, performance rows, payment and
 * member account change inside one DbHelperSQL transaction, and may print a ticket afterwards. A
 * detail must exist before employees can be added, and a member must be chosen before any model is
 * built.
 */
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BusinessManage
{
    /// <summary>
    /// 预交订金
    /// </summary>
    public partial class DingJinForm : Form
    {
        #region '类及表单变量声明'
        /// <summary>
        /// 业务主表BLL
        /// </summary>
        private BSaleMain m_BSaleMain = new BSaleMain();

        /// <summary>
        /// 付款明细BLL
        /// </summary>
        private BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();

        /// <summary>
        /// 会员BLL
        /// </summary>
        private Member m_Member = new Member();

        /// <summary>
        /// 会员集合
        /// </summary>
        private List<MemberInfo> m_MemberInfoList = new List<MemberInfo>();

        /// <summary>
        /// 业绩列表
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitInfoList = new List<SaleProfitInfo>();

        /// <summary>
        /// 套餐列表
        /// </summary>
        private List<Lanvotor.Spa.Model.Package.PackageInfo> m_PackageList = null;

        /// <summary>
        /// 当前会员
        /// </summary>
        private MemberInfo m_MemberInfo;

        /// <summary>
        /// 销售主表
        /// </summary>
        private SaleMainInfo m_SaleMainInfo;

        /// <summary>
        /// 销售明细
        /// </summary>
        private SaleDetailInfo m_SaleDetailInfo;

        /// <summary>
        /// 付款明细
        /// </summary>
        private SalePayforDetailInfo m_SalePayforDetailInfo;

        /// <summary>
        /// 查询过滤条件
        /// </summary>
        private readonly string ConstStr = " AND 禁用 = 0 AND GetDate() between 销售开始时间 AND 销售结束时间 ORDER BY 套餐编号 ";
        #endregion 

        /// <summary>
        /// Only the designer controls are created here; flow number and billing date are filled
        /// later by the Load event through IntData.
        /// </summary>
        public DingJinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void IntData()
        {
            //流水号
            textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyyyMMddHHmm"),
                Lanvotor.Spa.ControlLibrary.CommonAttribute.ShopInfo.分店编号);

            // When a shared billing date is set it replaces the picker's value, so every sale row
            // built later uses that date as 开单日期 instead of the picker's own initial value.
            if (Lanvotor.Spa.ControlLibrary.CommonAttribute.PublicBillingDataTime != null)
            {
                //业务开单日期
                dateTimePicker开单日期.Value = Convert.ToDateTime(Lanvotor.Spa.ControlLibrary.CommonAttribute.PublicBillingDataTime);
            }
        }

        /// <summary>
        /// 加载会员默认值
        /// </summary>
        /// <param name="model"></param>
        private void LoadMemberDefaultValue(MemberInfo model)
        {
            //编号
            textBox编号.Text = model.会员编号;
            textBox姓名.Text = model.姓名;
            textBoxSex.Text = model.性别;

            // Reads Rows[0] without checking, so GetDateTable must return at least one row with
            // ConsumeTime and ConsumeMoney columns; for example 3 and 450.00 display as "3 次 ︱
            // 450.00 元".
            DataTable dt = m_Member.GetDateTable(model.会员编号);

            //本月消费
            textBox本月消费.Text = dt.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + dt.Rows[0]["ConsumeMoney"].ToString() + " 元";

            //积分
            textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();

            //欠款
            textBox欠款.Text = model.欠款.ToString("c");

            //上次来店
            textBox上次来店.Text = model.最后消费时间.ToString();

            //备注
            textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";

            textBox卡号.Text = model.会员卡卡号;

            //订金
            textBox订金.Text = model.订金.ToString("c");
        }

        /// <summary>
        /// 清空文本框
        /// </summary>
        private void ClearTextBox()
        {
            // Drops everything tied to the previous member or amount: the deposit box returns to
            // "0" and the performance list is emptied.
            this.textBox实际付款金额.Text = "";
            this.textBox存款金额.Text = "0";
            m_SaleProfitInfoList.Clear();
            // The grid is unbound before refreshing so it stops showing the cleared list.
            gridControl2.DataSource = null;
            gridView2.RefreshData();
            // Leaves "0" rather than empty text, so the Convert.ToDecimal calls on this box in
            // SetSaleMainTable and button添加员工_Click get a number.
            this.textBox实际付款金额.Text = "0";
        }

        /// <summary>
        /// 查询会员信息
        /// </summary>
        private void SearchMemberInfo(string strWhere)
        {
            //查询会员表
            m_MemberInfoList = m_Member.GetListArray(strWhere);

            // Exactly one match loads at once; several matches open a picker limited to them; no
            // match opens the full member picker. If either dialog is cancelled, m_MemberInfo
            // keeps the previously chosen member and the fields are not reloaded.
            if (m_MemberInfoList.Count == 1) //只有一个会员
            {
                m_MemberInfo = m_MemberInfoList[0];
                LoadMemberDefaultValue(m_MemberInfo);
            }
            else if (m_MemberInfoList.Count > 1)  //弹出多个会员的列表
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm selectedMember
                    = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm(m_MemberInfoList, true);
                if (selectedMember.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = selectedMember.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
            else //切换到会员选择窗口
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm swithcMember
                    = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                if (swithcMember.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = swithcMember.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
        }

        /// <summary>
        /// 绑定套餐数据源
        /// </summary>
        private void BindDeptView()
        {
            // ConstStr limits the list to packages whose 禁用 is 0 and whose sale window contains
            // the database server's current time (GetDate()), ordered by 套餐编号.
            m_PackageList = new Lanvotor.Spa.Bll.Package.BPackage().GetModelList(ConstStr);

            // The lookup shows 套餐名称 but stores 套餐编号 as its EditValue, which SetSaleDetailTable
            // later copies into 项目编号 while 项目名称 takes the displayed text.
            this.gridLookUpEditPackageInfo.Properties.DataSource = m_PackageList;
            this.gridLookUpEditPackageInfo.Properties.DisplayMember = "套餐名称";
            this.gridLookUpEditPackageInfo.Properties.ValueMember = "套餐编号";
            gridLookUpEditPackageInfo.Properties.View.BestFitColumns();
            // Alternating row colours and an auto-filter row make the package dropdown searchable
            // by typing.
            gridView6.OptionsView.EnableAppearanceEvenRow = true;
            gridView6.OptionsView.EnableAppearanceOddRow = true;
            gridView6.OptionsView.ShowAutoFilterRow = true;
        }
        #region '窗体事件'

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DingJinForm_Load(object sender, EventArgs e)
        {
            // Runs after the controls exist, so the flow number and billing date are set before
            // any member is chosen.
            IntData();
        }

        #endregion

        #region '会员编号或卡号弹出列表事件'

        /// <summary>
        /// 会员编号或卡号弹出列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The edit's button always opens the full member picker, whatever text is in the box.
            Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm swithchMember = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
            if (swithchMember.ShowDialog() == DialogResult.OK)
            {
                m_MemberInfo = swithchMember.SelectedMemberModel;
                LoadMemberDefaultValue(m_MemberInfo);
                // ClearTextBox runs after the member loads, so amounts and performance rows from
                // an earlier member do not carry over.
                ClearTextBox();
            }
        }

        /// <summary>
        /// 会员编号或卡号文本框鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_Leave(object sender, EventArgs e)
        {
            // Gray hint text serves as a placeholder; KeyUp and button会员进入 read ForeColor to tell
            // this hint (gray) from typed text (black).
            if (String.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
            {
                this.buttonEdit会员卡号.Text = "支持编号、姓名、简码、电话、手机查询";
                this.buttonEdit会员卡号.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// 会员编号或卡号文本框鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_Enter(object sender, EventArgs e)
        {
            // Entering the box always clears it, including text typed earlier, and switches to
            // black so the next input counts as a real search.
            this.buttonEdit会员卡号.Text = String.Empty;
            this.buttonEdit会员卡号.ForeColor = Color.Black;
        }

        /// <summary>
        /// 会员编号或卡号按Enter键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEdit会员卡号_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
            {
                if (!String.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
                {
                    // Black text is treated as a search term; gray means the placeholder is still
                    // shown, so the picker opens instead of searching.
                    if (this.buttonEdit会员卡号.ForeColor == Color.Black)
                    {
                        // Matches 会员编号, 电话, 手机 and both card numbers exactly, and 姓名 and 简码 as
                        // substrings. Single quotes are doubled so a quote stays inside the SQL
                        // string literal, e.g. a'b becomes a''b.
                        string strWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                        SearchMemberInfo(strWhere);
                        // Runs even when SearchMemberInfo's dialog was cancelled, so the amounts
                        // and employee list are reset in every case.
                        ClearTextBox();
                    }
                    else
                    {
                        Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm swithcMember = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                        if (swithcMember.ShowDialog() == DialogResult.OK)
                        {
                            m_MemberInfo = swithcMember.SelectedMemberModel;
                            LoadMemberDefaultValue(m_MemberInfo);
                            ClearTextBox();
                        }
                    }
                }
                else
                {
                    Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm swithcMember = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                    if (swithcMember.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = swithcMember.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearTextBox();
                    }
                }
            }
        }

        /// <summary>
        /// 会员进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button会员进入_Click(object sender, EventArgs e)
        {
            // Same three-way choice as the Enter key handler: search for typed text, and open the
            // picker for the placeholder or an empty box.
            if (!String.IsNullOrEmpty(this.buttonEdit会员卡号.Text.Trim()))
            {
                if (this.buttonEdit会员卡号.ForeColor == Color.Black)
                {
                    string strWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", this.buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                    SearchMemberInfo(strWhere);
                    ClearTextBox();
                }
                else
                {
                    Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm swithcMember = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                    if (swithcMember.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = swithcMember.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                        ClearTextBox();
                    }
                }
            }
            else
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm swithcMember = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedMemberForm();
                if (swithcMember.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = swithcMember.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                    ClearTextBox();
                }
            }
        }

        /// <summary>
        /// 添加员工业绩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button添加员工_Click(object sender, EventArgs e)
        {
            // Requires a detail model, which is only built by textBox存款金额_Leave once a member is
            // set, and a positive deposit. Non-numeric text was already turned into "0" by that
            // Leave handler.
            if (m_SaleDetailInfo == null || Convert.ToDecimal(this.textBox存款金额.Text) <= 0)
            {
                MessageBox.Show("请输入存款金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox存款金额.Focus();
            }
            else
            {
                Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedEmployeeForm selectedEmployee
                    = new Lanvotor.Spa.CommonForms.SelectedRowForm.SelectedEmployeeForm();
                if (selectedEmployee.ShowDialog() == DialogResult.OK)
                {
                    SaleProfitInfo model = new SaleProfitInfo();
                    // Links the row to the current detail; SetSaleDetailTable rewrites this link
                    // whenever it creates a new MXGuid.
                    model.MXGUID = m_SaleDetailInfo.MXGuid;
                    model.YJGUID = Guid.NewGuid();
                    model.操作分店 = Lanvotor.Spa.ControlLibrary.CommonAttribute.ShopInfo.分店编号;
                    model.服务日期 = dateTimePicker开单日期.Value;
                    model.服务提成 = 0;
                    // Each added employee is credited with the whole paid amount as 卡项业绩, with
                    // 业绩比例 and 消耗业绩比例 of 1; nothing divides it among several employees.
                    model.卡项业绩 = Convert.ToDecimal(this.textBox实际付款金额.Text);
                    model.流水号 = this.textBox流水号.Text;
                    model.其它业绩 = 0;
                    model.是否点客 = false;
                    model.特殊卡项业绩 = 0;
                    model.消耗业绩比例 = 1;
                    model.姓名 = selectedEmployee.SelectedEmployeeDetailsInfo.姓名;
                    model.业绩比例 = 1;
                    model.员工编号 = selectedEmployee.SelectedEmployeeDetailsInfo.员工编号;
                    model.职位名称 = selectedEmployee.SelectedEmployeeDetailsInfo.职位名称;
                    model.状态 = true;

                    // The duplicate check runs after the model is built and compares only 员工编号;
                    // the first match shows a warning and nothing is added.
                    foreach (SaleProfitInfo info in m_SaleProfitInfoList)
                    {
                        if (info.员工编号 == model.员工编号)
                        {
                            MessageBox.Show("该员工已经添加!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }

                    m_SaleProfitInfoList.Add(model);
                    // Rebinding after the Add makes the grid pick up the new row from the same
                    // list instance.
                    gridControl2.DataSource = m_SaleProfitInfoList;
                    gridView2.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// 删除员工业绩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button删除员工_Click(object sender, EventArgs e)
        {
            // GetDataSourceRowIndex turns the focused visual row into its index in
            // m_SaleProfitInfoList, so the right entry is removed even when the grid is sorted or
            // filtered. A negative value (no data row focused) removes nothing.
            int row = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (row >= 0)
            {
                m_SaleProfitInfoList.RemoveAt(row);
                gridView2.RefreshData();
            }
        }

        /// <summary>
        /// 结账事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button结账_Click(object sender, EventArgs e)
        {
            // Checks run in order: member chosen, then a package when 订金 is selected, then a
            // positive amount; the first failure shows its message and stops.
            if (m_MemberInfo == null)
            {
                MessageBox.Show("请先输入会员编号或卡号!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (radioButton订金.Checked && Convert.ToString(gridLookUpEditPackageInfo.EditValue) == "")
            {
                MessageBox.Show("请选择要预定的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Convert.ToDecimal(this.textBox存款金额.Text) <= 0)
            {
                MessageBox.Show("请输入金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textBox存款金额.Focus();
            }
            else
            {
                // Models are rebuilt from the current controls right before payment. This creates
                // a new MXGuid and relinks every performance row to it, so the saved rows match
                // the saved detail.
                SetSaleMainTable();
                SetSaleDetailTable();
                // PaymentForm receives the member and main model with an empty detail list; the
                // payment split it returns is stored in m_SalePayforDetailInfo.
                PaymentForm form = new PaymentForm(m_MemberInfo, m_SaleMainInfo, new List<SaleDetailInfo>());
                if (form.ShowDialog() == DialogResult.OK)
                {
                    m_SalePayforDetailInfo = form.ReturnedSalePayForDetailModel;

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // All writes between BeginTransaction and CommitTransaction form one unit:
                        // if any step throws, the catch rolls back and the form stays open for
                        // another try.
                        DbHelperSQL.BeginTransaction();
                        new BSaleMain().Add(m_SaleMainInfo);
                        // 计业绩 and 计消耗 are read only here, at save time; a non-numeric value throws
                        // inside the try and so rolls the transaction back.
                        m_SaleDetailInfo.计业绩 = Convert.ToDecimal(this.计业绩TextEdit.Text);
                        m_SaleDetailInfo.计消耗 = Convert.ToDecimal(this.计消耗TextEdit.Text);
                        new BSaleDetail().Add(m_SaleDetailInfo);
                        foreach (SaleProfitInfo profitInfo in m_SaleProfitInfoList)
                        {
                            new BSaleProfit().Add(profitInfo);
                        }

                        new BSalePayforDetail().Add(m_SalePayforDetailInfo);

                        //会员业务操作
                        BusinessOperator InferTyoe = new BusinessOperator();
                        InferTyoe.MemberNo = m_MemberInfo.会员编号;
                        InferTyoe.OperatorType = "订金";
                        InferTyoe.Smoney = Convert.ToDecimal(this.textBox实际付款金额.Text);

                        new BMemberAccount().BusOperator(InferTyoe);
                        DbHelperSQL.CommitTransaction();

                        // Printing follows the commit because GetPrintContent re-reads the saved
                        // sale and payment rows by flow number.
                        if (Lanvotor.Spa.ControlLibrary.CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                        {
                            PrintService printctrl = new PrintService(GetPrintContent());
                            printctrl.Print();
                        }
                        
                        MessageBox.Show("交订金操作成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The form closes only after a successful save, so a second checkout
                        // cannot reuse the same flow number from this window.
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        DbHelperSQL.RollbackTransaction();
                        MessageBox.Show("数据保存失败,错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        // The arrow cursor returns whether the save succeeded or failed.
                        this.Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button关闭_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 会员消费情况查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox本月消费_Click(object sender, EventArgs e)
        {
            // Clicking the consumption box opens the member account view, and does nothing until a
            // member is chosen.
            if (m_MemberInfo != null)
            {
                MemberForms.MemberCardInfo memberInfo = new MemberForms.MemberCardInfo(m_MemberInfo, 3);
                memberInfo.Text = "会员账户信息  会员：" + m_MemberInfo.会员编号;
                memberInfo.ShowDialog();
            }
        }

        /// <summary>
        /// 存款金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox存款金额_Leave(object sender, EventArgs e)
        {
            decimal amount;
            // TryParse uses the current culture, and any text it cannot parse, including empty
            // text, becomes "0".
            if (!decimal.TryParse(this.textBox存款金额.Text, out amount))
            {
                this.textBox存款金额.Text = "0";
            }
            if (m_MemberInfo != null)
            {
                // 计业绩 mirrors the deposit. The paid amount passes through double, so "100.50"
                // shows as "100.5".
                this.计业绩TextEdit.Text = this.textBox存款金额.Text;
                this.textBox实际付款金额.Text = Convert.ToString(Convert.ToDouble(this.textBox存款金额.Text));

                // The models are only rebuilt with a member present, because SetSaleMainTable
                // reads m_MemberInfo's fields.
                SetSaleMainTable();
                SetSaleDetailTable();
            }
        }

        /// <summary>
        /// 销售主表
        /// </summary>
        private void SetSaleMainTable()
        {
            // A new object is built on each call. 卡项消费, 实收款 and 应收款 all equal the paid amount
            // while 付现金 and 划卡 stay 0, since the real split comes back from PaymentForm.
            m_SaleMainInfo = new SaleMainInfo();
            m_SaleMainInfo.备注 = this.textBox备注说明.Text;
            m_SaleMainInfo.操作员 = Lanvotor.Spa.ControlLibrary.CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfo.产品消费 = 0;
            m_SaleMainInfo.分店编号 = Lanvotor.Spa.ControlLibrary.CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.结账日期 = DateTime.Now;
            m_SaleMainInfo.经理授权 = "";
            m_SaleMainInfo.卡项消费 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            m_SaleMainInfo.开单日期 = dateTimePicker开单日期.Value;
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

            // 消费类型 follows the radio buttons: 订金 records SellType.套餐 and 预存款 records SellType.预存款.
            if (this.radioButton订金.Checked)
                m_SaleMainInfo.消费类型 = Lanvotor.Spa.Utility.SellType.套餐.ToString();
            else
                m_SaleMainInfo.消费类型 = Lanvotor.Spa.Utility.SellType.预存款.ToString();

            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = this.m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = this.m_MemberInfo.姓名;
            m_SaleMainInfo.应收款 = Convert.ToDecimal(this.textBox实际付款金额.Text);
            m_SaleMainInfo.折扣 = 1;
        }

        /// <summary>
        /// 会员业
        /// </summary>
        private void SetSaleDetailTable()
        {
            // Each call creates a new MXGuid, so performance rows must be relinked by the loop at
            // the end of this method.
            m_SaleDetailInfo = new SaleDetailInfo();
            m_SaleDetailInfo.MXGuid = Guid.NewGuid();
            // Both modes use 类型 "套餐"; only 订金 fills 项目编号 and 项目名称 from the package lookup, and
            // prepayments leave them empty.
            if (this.radioButton预存款.Checked)
            {
                m_SaleDetailInfo.备注 = "预存款";
                m_SaleDetailInfo.类型 = "套餐";
                m_SaleDetailInfo.项目编号 = "";
                m_SaleDetailInfo.项目类别 = "";
                m_SaleDetailInfo.项目名称 = "";
            }
            else
            {
                m_SaleDetailInfo.备注 = "订金";
                m_SaleDetailInfo.类型 = "套餐";
                m_SaleDetailInfo.项目编号 = Convert.ToString(this.gridLookUpEditPackageInfo.EditValue);
                m_SaleDetailInfo.项目类别 = "";
                m_SaleDetailInfo.项目名称 = gridLookUpEditPackageInfo.Text;
            }
            m_SaleDetailInfo.流水号 = this.textBox流水号.Text.Trim();
            m_SaleDetailInfo.是否划卡 = false;
            m_SaleDetailInfo.是否赠送 = false;            
            m_SaleDetailInfo.数量 = 1;
            // 单价 comes from the deposit box, and with 折扣率 1 the total equals it: a deposit of 200
            // gives 合计 200.
            m_SaleDetailInfo.单价 = Convert.ToDecimal(this.textBox存款金额.Text);
            m_SaleDetailInfo.数量 = 1;
            m_SaleDetailInfo.折扣率 = 1;
            m_SaleDetailInfo.合计 = m_SaleDetailInfo.单价 * m_SaleDetailInfo.折扣率;
            // Points every existing performance row at the new MXGuid so they match the detail
            // that will be saved.
            foreach (SaleProfitInfo profitInfo in m_SaleProfitInfoList)
            {
                profitInfo.MXGUID = m_SaleDetailInfo.MXGuid;
            }
        }
        #endregion

        #region '套餐改变事件'
        /// <summary>
        /// 选择订金后套餐可编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton订金_CheckedChanged(object sender, EventArgs e)
        {
            // The package lookup is editable only in 订金 mode. Packages load on first use, and
            // m_PackageList stays non-null afterwards so they are not queried again.
            this.gridLookUpEditPackageInfo.Enabled = radioButton订金.Checked;

            if (m_PackageList == null)
                BindDeptView();
        }

        /// <summary>
        /// 选择预存款后套餐不可编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton预存款_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to 预存款 clears the visible package text; the lookup's value is not read in
            // that mode.
            if (this.radioButton预存款.Checked)
            {
                if (this.gridLookUpEditPackageInfo.Text != "")
                    this.gridLookUpEditPackageInfo.Text = "";
            }
        }
        #endregion

        #region --获取小票打印格式--
        /// <summary>
        /// 获取小票打印格式
        /// </summary>
        /// <returns></returns>
        public string GetPrintContent()
        {
            // Reads the saved receipt rows by flow number, so it only works after the transaction
            // has committed. Rows[0] supplies the date, so at least one row is expected.
            int count = 0;
            decimal sumMoney = 0;
            Lanvotor.Spa.ControlLibrary.PrintSmallTicket smallTicket = new Lanvotor.Spa.ControlLibrary.PrintSmallTicket();
            StringBuilder sbTemp = new StringBuilder();
            smallTicket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            smallTicket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            smallTicket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;
            //根据单号查询需打印数据
            DataTable dt = m_BSaleMain.Get收银单据(smallTicket.SmallTicketInfo.单号).Tables[0];
            smallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(dt.Rows[0]["结账日期"]);

            sbTemp.AppendLine("名称\t单价\t数量\t金额");
            sbTemp.AppendLine("----------------------------------------------------------------------------------------");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];

                // Each row is labelled by the current radio choice, with the package text added in
                // 订金 mode, rather than by a name from the row.
                if (this.radioButton预存款.Checked)
                    sbTemp.AppendLine("预存款");
                else
                    sbTemp.AppendLine(string.Format("订金({0})", this.gridLookUpEditPackageInfo.Text));

                sbTemp.AppendLine("    \t" + row["单价"].ToString() + "\t" + row["数量"].ToString() + "\t" + row["金额"].ToString());
                // Running totals feed the 合计 line: one row with 数量 1 and 金额 200 prints 合计 1 and
                // 200.
                count += Convert.ToInt32(row["数量"]);
                sumMoney += Convert.ToDecimal(row["金额"]);
            }
            sbTemp.AppendLine("-----------------------------------------------------------------------------------------");
            sbTemp.AppendLine("合计: \t\t" + count + "\t" + sumMoney);
            sbTemp.AppendLine("---------------付款方式----------------------------------------------");
            //根据单号查询付款方式并返回字符串数组
            foreach (string info in m_BSalePayforDetail.GetPays(smallTicket.SmallTicketInfo.单号))
            {
                // Each payment method string returned by GetPays is printed on its own line under
                // the payment heading.
                sbTemp.AppendLine(info);
            }
            // The built text becomes the ticket body before PrintSmallTicket lays out the final
            // content.
            smallTicket.MasterData = sbTemp;
            return smallTicket.GetPrintContent(1);
        }
        #endregion
    }
}
