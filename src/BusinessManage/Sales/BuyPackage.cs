/*
 * Runs the window where a member buys a package. The operator finds a member, picks a package, may
 * pay part of it from a stored-value card, and assigns sales staff whose performance and
 * commission are computed from rule tables. m_SaleDetailInfoList holds the package lines. Two
 * Hashtables keyed by each line's MXGuid hold that line's staff list and its bound items, and
 * m_FocusedRowChangedModel is the line the staff buttons act on. Checkout shows PaymentForm, then
 * saves header, lines, staff, payment, member accounts, bound items, gift packages, category
 * discounts and gifted money in one database transaction, and may print a ticket.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.SystemSettings;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.Model.Package;
using Lanvotor.Spa.Utility;
using Lanvotor.Spa.Model.CommonModel;
using Lanvotor.Spa.Bll.CommonBll;
using Lanvotor.Spa.CommonForms;
using SelectedRowForm = Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Utility.Tools;
using DevExpress.XtraGrid.Rows;
using System.Drawing;
using DevExpress.Utils;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Bll.Member;
using System.Data;

namespace BusinessManage
{
    public partial class BuyPackageForm : Form
    {
        /// <summary>
        /// Saves the category discount rows that checkout builds from m_DiscountPackageTable, one
        /// per row for each purchased member account.
        /// </summary>
        HY扣卡项目类别折扣率Bll m_HY扣卡项目类别折扣率Bll = new  HY扣卡项目类别折扣率Bll();

        public BuyPackageForm()
        {
            // The designer-built controls must exist before the Load handler runs IntData, which
            // writes into textBox流水号, gridView2 and the tab pages.
            InitializeComponent();
        }
       /// <summary>
       /// 载入套餐折扣类别
       /// </summary>
       /// <param name="p_套餐Id">套餐Id</param>
        void LoadPackageDisountList(Guid p_套餐Id)
        {
            // The filter text starts with AND, like every other filter string built in this form,
            // and the package Guid's string form goes straight between the quotes.
            string p_strWhereParam = string.Format(" AND 套餐ID='{0}'", p_套餐Id);
            // The table is replaced, not merged, so after several package selections only the last
            // package's categories remain. Checkout iterates this table for every line it saves.
            m_DiscountPackageTable = new Lanvotor.Spa.Bll.Package.BPackageDiscount().GetList(p_strWhereParam).Tables[0];
            // Binding through the BindingSource lets treeList1 show the new table, and
            // BestFitColumns then sizes its columns to the freshly loaded rows.
            扣卡类别折扣率BindingSource.DataSource = m_DiscountPackageTable;
            treeList1.BestFitColumns();
        }
        /// <summary>
        /// 增加会员增值服务赠送记录
        /// </summary>
        void AddMemberPresentMoney()
        {
            // Called inside the checkout transaction as the last write before commit, so an
            // exception from any Add here rolls back the whole sale.
            BMemberPresentMoney m_BMemberPresentMoney = new BMemberPresentMoney();
            // m_MemberPresentMoneyInfoList is whatever BuyPackagePresentMoneyForm last returned,
            // and each entry in it becomes one saved record.
            foreach (MemberPresentMoneyInfo model in m_MemberPresentMoneyInfoList)
            {
                m_BMemberPresentMoney.Add(model);
            }
        }
        /// <summary>
        /// 获得打印内容
        /// </summary>
        /// <returns></returns>
        public string GetPrintContent() 
        {
            // Running totals over every receipt row, printed on the 合计 line after the item list.
            int quantity = 0;
            decimal saleMoney = 0;
            
            Lanvotor.Spa.ControlLibrary.PrintSmallTicket m_printSmallTicket = new Lanvotor.Spa.ControlLibrary.PrintSmallTicket();
            StringBuilder sb = new StringBuilder();
            // The header values come from m_SaleMainInfo, which checkout replaced with
            // PaymentForm's returned model. The receipt is then read back by this 流水号, so it has
            // to be called after the sale is saved.
            m_printSmallTicket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            m_printSmallTicket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            m_printSmallTicket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;
                        
            // The receipt is read back from the database by 流水号 instead of from the in-memory
            // lines. Rows[0] supplies the checkout date, so the query must return at least one row
            // or the DataRowCollection indexer throws.
            DataTable m_SalePayforDetailTable = m_BSaleMain.Get收银单据(m_printSmallTicket.SmallTicketInfo.单号).Tables[0];
            m_printSmallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(m_SalePayforDetailTable.Rows[0]["结账日期"]);
            // Each item prints its name on one line, then its unit price, quantity and amount
            // tab-separated and indented on the next line beneath it.
            sb.AppendLine("名称\t单价\t数量\t金额");
            sb.AppendLine("----------------------------------------------------------------------------------------");
            for (int i = 0; i < m_SalePayforDetailTable .Rows.Count; i++)
            {
                DataRow rowTemp = m_SalePayforDetailTable.Rows[i];

                sb.AppendLine(rowTemp["项目名称"].ToString());   

                sb.AppendLine("    \t" + rowTemp["单价"].ToString() + "\t" + rowTemp["数量"].ToString() + "\t" + rowTemp["金额"].ToString());
                // Example: two rows with 数量 1 and 2 and 金额 500 and 800 produce a total line
                // showing 3 and 1300.
                quantity += Convert.ToInt32(rowTemp["数量"]);
                saleMoney += Convert.ToDecimal(rowTemp["金额"]);
            }

            sb.AppendLine("-----------------------------------------------------------------------------------------");
            sb.AppendLine("合计: \t\t" + quantity + "\t" + saleMoney);
            sb.AppendLine("---------------付款方式----------------------------------------------");
            // GetPays returns ready-made payment text lines for this receipt number, and they are
            // appended one per line under the payment heading.
            foreach (string payString in m_BSalePayforDetail.GetPays(m_printSmallTicket.SmallTicketInfo.单号))
            {
                sb.AppendLine(payString);
            }
            // The StringBuilder is handed over as the ticket body before the ticket renders the
            // final text.
            m_printSmallTicket.MasterData = sb;
            return m_printSmallTicket.GetPrintContent(1);
        }

        #region 初始化


        /// <summary>
        /// Runs from the Load handler. Builds the sale's 流水号 from the current time formatted
        /// yyMMddHHmmss plus the shop number; every record saved at checkout copies this number
        /// from textBox流水号.
        /// </summary>
        void IntData()
        {
            //加载流水单
            textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyMMddHHmmss"), CommonAttribute.ShopInfo.分店编号);
            gridView2.BestFitColumns();
            // The discount-category tab stays hidden until a package is chosen. button选择套餐_Click
            // adds it back, and deleting a line removes it again.
            tabControl1.TabPages.Remove(tabPage2);
            //开单日期
            if (CommonAttribute.PublicBillingDataTime.HasValue)
            {
                // When a shared billing date is set it replaces the picker's default. The picker
                // value later becomes 开单日期 on the sale header and 购买日期 on every member account
                // saved.
                dateTimePicker开单日期.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            }
        }

        #endregion


        #region 搜索会员信息
        /// <summary>
        /// Callers build strWhere from the search box after doubling single quotes. The picker
        /// dialogs below return the chosen member through SelectedMemberModel.
        /// </summary>
        void SearchMemberInfo(string strWhere)
        {
            // The matches are kept in m_MemberInfoList. m_MemberInfo changes only when a member is
            // actually chosen, so cancelling a picker keeps the previously loaded member.
            m_MemberInfoList = m_Member.GetListArray(strWhere);
            //匹配结果为1，直接加载，大于1，则调用会员查询页面，否则打开页面
            if (m_MemberInfoList.Count == 1)
            {
                m_MemberInfo = m_MemberInfoList[0];
                LoadMemberDefaultValue(m_MemberInfo);
            }
            else if (m_MemberInfoList.Count > 1)
            {
                SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new SelectedRowForm.SelectedMemberForm(m_MemberInfoList, true);
                if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
            else
            {
                SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new
               SelectedRowForm.SelectedMemberForm();
                if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
        }

        //载入会员信息
        private void LoadMemberDefaultValue(Lanvotor.Spa.Model.Member.MemberInfo model)
        {
            // Settings are read fresh on every load, so changing member password authentication
            // takes effect at the next member lookup without reopening the form.
            UserSettingsBll settingBll = new UserSettingsBll();
            UserSettingsInfo m_UserSettingsInfo = settingBll.GetUserSettingsInfo();
            // Three branches fill the same boxes. The first is taken when authentication is off.
            // The second covers a member with a card number, who must pass CheckedPwdForm. The
            // third covers a member whose card number is empty, who is filled in without a
            // password.
            if (!m_UserSettingsInfo.MemberPasswordAuthentication)
            {
                //自动填入下列信息
                textBox编号.Text = model.会员编号;
                textBox姓名.Text = model.姓名;
                // Any 性别 other than 女, including an empty value, selects the male radio button.
                if (model.性别 == "女")
                {
                    radioButton女.Checked = true;
                }
                else
                {
                    radioButton男.Checked = true;
                }
                // GetDateTable must return at least one row. Its ConsumeTime and ConsumeMoney
                // columns are joined as a count and an amount, e.g. 3 and 450 show as "3 次 ︱ 450
                // 元".
                DataTable table = m_Member.GetDateTable(model.会员编号);
                textBox本月消费.Text = table.Rows[0]["ConsumeTime"].ToString() +" 次 ︱ "+ table.Rows[0]["ConsumeMoney"].ToString() + " 元";
                // The "c" format renders amounts with the current culture's currency symbol and
                // decimals.
                textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
                textBox欠款.Text = model.欠款.ToString("c");
                // This branch formats the last visit as yyyy-MM-dd HH:mm, while the other two
                // branches use the default DateTime.ToString text.
                textBox上次来店.Text = model.最后消费时间.ToString("yyyy-MM-dd HH:mm");
                // The remark box shows the member's own 备注 followed by the opening shop name and
                // the mobile number in brackets.
                textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
                textBox卡号.Text = model.会员卡卡号;
                textBox订金.Text = model.订金.ToString("c");
                textBox订金.Text = model.订金.ToString("c");
            }
            else
            {
                //身份认证
                if (model.会员卡卡号 != "")
                {
                    // The dialog appears only for a non-empty card number. A null number is not
                    // equal to "", so it still reaches this dialog.
                    CheckedPwdForm checkedPwdForm = new CheckedPwdForm();
                    // The dialog receives the member entity through a public field set before
                    // ShowDialog.
                    checkedPwdForm.m_MemberEntity = model;
                    if (checkedPwdForm.ShowDialog() == DialogResult.OK)
                    {
                        //自动填入下列信息
                        textBox编号.Text = model.会员编号;
                        textBox姓名.Text = model.姓名;
                        if (model.性别 == "女")
                        {
                            radioButton女.Checked = true;
                        }
                        else
                        {
                            radioButton男.Checked = true;
                        }
                        DataTable table = m_Member.GetDateTable(model.会员编号);
                        textBox本月消费.Text = table.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + table.Rows[0]["ConsumeMoney"].ToString() + " 元";
                        
                        textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
                        textBox欠款.Text = model.欠款.ToString("c");
                        textBox上次来店.Text = model.最后消费时间.ToString();
                        textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
                        textBox卡号.Text = model.会员卡卡号;
                        textBox订金.Text = model.订金.ToString("c");
                        textBox订金.Text = model.订金.ToString("c");
                    }
                    else
                    {
                        // Cancelling the password check leaves the boxes unchanged. The caller has
                        // already assigned m_MemberInfo, so later steps such as package selection
                        // and checkout still use this member.
                        MessageBox.Show("用户取消操作，请重新输入!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    //自动填入下列信息
                    textBox编号.Text = model.会员编号;
                    textBox姓名.Text = model.姓名;
                    if (model.性别 == "女")
                    {
                        radioButton女.Checked = true;
                    }
                    else
                    {
                        radioButton男.Checked = true;
                    }
                    DataTable table = m_Member.GetDateTable(model.会员编号);
                    textBox本月消费.Text = table.Rows[0]["ConsumeTime"].ToString() + " 次 ︱ " + table.Rows[0]["ConsumeMoney"].ToString() + " 元";
                    textBox积分.Text = Convert.ToDouble(model.可用积分).ToString();
                    textBox欠款.Text = model.欠款.ToString("c");
                    textBox上次来店.Text = model.最后消费时间.ToString();
                    textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
                    textBox卡号.Text = model.会员卡卡号;
                    textBox订金.Text = model.订金.ToString("c");
                    textBox订金.Text = model.订金.ToString("c");
                }
            }
        }

        //清空数据
        void ClearTextData()
        {
            // Clears only the identity, points, arrears, last-visit and remark boxes. Card number,
            // deposit and monthly spend keep their text, and m_MemberInfo is not reset here.
            textBox编号.Text = "";
            textBox姓名.Text = "";
            textBox积分.Text = "";
            textBox欠款.Text = "";
            textBox上次来店.Text = "";
            textBox备注.Text = "";
        }
        #endregion

        #region 会员账户

        /// <summary>
        /// Builds the member account created by one purchased line, copying the package's settings
        /// and stamping member, shop, operator, dates, 流水号 and 收银单号. The result is written to the
        /// field m_MemberAccountInfo as well as returned, and checkout reads the field afterwards
        /// to apply arrears and to link bound items through 会员账户ID.
        /// </summary>
        MemberAccountInfo SetMemberAccountModel(SaleDetailInfo model)
        {
            m_MemberAccountInfo = new MemberAccountInfo();
            m_MemberAccountInfo.备注 = textBox备注说明.Text.Trim();
            m_MemberAccountInfo.补尾期限 = model.PackageInfo.补尾期限;
            m_MemberAccountInfo.材料成本 = model.PackageInfo.材料成本;
            m_MemberAccountInfo.操作员 = CommonAttribute.EmployeeInfo.姓名;
            m_MemberAccountInfo.产品金额 = model.PackageInfo.产品金额;
            m_MemberAccountInfo.产品折扣 = model.PackageInfo.产品折扣;
            m_MemberAccountInfo.充值折率 = model.PackageInfo.充值折率;
            m_MemberAccountInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_MemberAccountInfo.购买日期 = dateTimePicker开单日期.Value;
            m_MemberAccountInfo.会员ID = m_MemberInfo.会员ID;
            // Each call creates a new account id. The bound items and category discount rows saved
            // after it point back to this id.
            m_MemberAccountInfo.会员账户ID = Guid.NewGuid();
            m_MemberAccountInfo.价格 = model.PackageInfo.价格;
            m_MemberAccountInfo.简码 = model.PackageInfo.简码;
            m_MemberAccountInfo.可欠款 = model.PackageInfo.可欠款;
            m_MemberAccountInfo.可欠款比率 = model.PackageInfo.可欠款比率;
            m_MemberAccountInfo.可消费赠送 = model.PackageInfo.可消费赠送;
            m_MemberAccountInfo.可转卡 = model.PackageInfo.可转卡;
            m_MemberAccountInfo.可转卡比率 = model.PackageInfo.可转卡比率;
            m_MemberAccountInfo.类别 = model.PackageInfo.类别;
            m_MemberAccountInfo.类别名称 = model.PackageInfo.类别名称;
            m_MemberAccountInfo.流水号 = textBox流水号.Text.Trim();
            m_MemberAccountInfo.录入日期 = DateTime.Now;
            m_MemberAccountInfo.使用次数 = model.PackageInfo.使用次数;
            m_MemberAccountInfo.使用期限 = model.PackageInfo.有效期限;
            // A 有效期限 of -1 forces 使用期限类型 1. Any other value keeps the package's own 有效期类型.
            if (m_MemberAccountInfo.使用期限 == -1) { m_MemberAccountInfo.使用期限类型 = 1; } else { m_MemberAccountInfo.使用期限类型 = model.PackageInfo.有效期类型; }
            m_MemberAccountInfo.收银单号 = textBox收银单号.Text.Trim();
            m_MemberAccountInfo.套餐编号 = model.PackageInfo.套餐编号;
            m_MemberAccountInfo.套餐金额 = model.PackageInfo.套餐金额;
            m_MemberAccountInfo.套餐类型 = model.PackageInfo.套餐类型;
            m_MemberAccountInfo.套餐名称 = model.PackageInfo.套餐名称;
            m_MemberAccountInfo.提醒比率 = model.PackageInfo.提醒比率;
            m_MemberAccountInfo.项目金额 = model.PackageInfo.项目金额;
            m_MemberAccountInfo.项目折扣 = model.PackageInfo.项目折扣;
            m_MemberAccountInfo.消耗比例 = model.PackageInfo.消耗比例;
            m_MemberAccountInfo.姓名 = m_MemberInfo.姓名;
            // A newly bought account starts with no uses consumed.
            m_MemberAccountInfo.已用次数 = 0;
            m_MemberAccountInfo.允许充值 =model.PackageInfo.允许充值;
            m_MemberAccountInfo.收入归类名称 = model.PackageInfo.收入归类名称;
            m_MemberAccountInfo.是否可购卡 = model.PackageInfo.是否可购卡;
            m_MemberAccountInfo.提成方案 = model.PackageInfo.提成方案;
            m_MemberAccountInfo.购卡金额比例 =model.PackageInfo.购卡金额比例;
            m_MemberAccountInfo.套餐套盒类别 = model.PackageInfo.套餐套盒类别;
            return m_MemberAccountInfo;
        }
        #endregion

        #region 销售详情

        /// <summary>
        /// Fills the existing m_SaleDetailInfo object instead of creating one, so the caller must
        /// assign a new SaleDetailInfo first, as button选择套餐_Click does. Otherwise the line already
        /// stored in m_SaleDetailInfoList would be overwritten in place.
        /// </summary>
        SaleDetailInfo SetSaleDetailModel(PackageInfo model)
        {
            
                m_SaleDetailInfo.是否赠送 = false;
                // MXGuid is the key under which both Hashtables store this line's staff and bound
                // items, and staff entries copy it as MXGUID.
                m_SaleDetailInfo.MXGuid = Guid.NewGuid();
                m_SaleDetailInfo.流水号 = textBox流水号.Text;
                m_SaleDetailInfo.项目编号 = model.套餐编号;
                m_SaleDetailInfo.项目类别 = model.类别名称;
                m_SaleDetailInfo.项目名称 = model.套餐名称;
                m_SaleDetailInfo.单价 = model.价格;
                // Quantity and both discount factors start at 1, so 合计 equals 单价: a 单价 of 2000
                // gives 合计 2000 until 打折, a quantity edit or the edit dialog recomputes it.
                m_SaleDetailInfo.数量 = 1;
                m_SaleDetailInfo.折扣率 = 1;
                m_SaleDetailInfo.刷卡折扣 = 1;
                m_SaleDetailInfo.折扣价 = 0;
                m_SaleDetailInfo.合计 = m_SaleDetailInfo.单价 * m_SaleDetailInfo.数量 * m_SaleDetailInfo.折扣率;
                m_SaleDetailInfo.备注 = model.备注;
                m_SaleDetailInfo.是否划卡 = false;
                m_SaleDetailInfo.划卡名称 = "";
                m_SaleDetailInfo.类型 = "套餐";
                m_SaleDetailInfo.IsAdd = false;
                m_SaleDetailInfo.PackageInfo = model;
                // Packages of type 散列套餐 set 套合 false, and every other 套餐套盒类别 sets it true.
                if (model.套餐套盒类别 == Lanvotor.Spa.Model.Package.套餐套盒类别.散列套餐) { m_SaleDetailInfo.套合 = false; } else { m_SaleDetailInfo.套合 = true; }
            
            return m_SaleDetailInfo;
        }

        /// <summary>
        /// 是否已经存在,相同项目编号,相同使用期限
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        bool IsExistOfSaleDetailModel(SaleDetailInfo model)
        {
            // Scans the whole list without stopping early. A line counts as a duplicate when it
            // has the same 项目编号 and the same PackageInfo 使用期限类型 and 使用期限, so the same package with
            // a different validity counts as new.
            bool result = false;
            foreach (SaleDetailInfo modelTemp in m_SaleDetailInfoList)
            {
                if ((modelTemp.项目编号 == model.项目编号)&&(modelTemp.PackageInfo .使用期限类型==model.PackageInfo .使用期限类型)&&(modelTemp.PackageInfo .使用期限==model.PackageInfo.使用期限))
                {
                    result = true;
                }
            }
            return result;
        }

        #endregion

        #region BuyPacagesaleDetail

        /// <summary>
        /// 促销详情
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        SaleProfitInfo SetSaleProfitModel(EmployeeDetailsInfo model)
        {
            // Fills the shared m_SaleProfitInfo field only when a package line is focused; with no
            // focus the field is returned unchanged. The add-staff handler calls this twice on the
            // same object, and the second call gives it a new YJGUID.
            if (m_FocusedRowChangedModel != null)
            {
                // MXGUID links the staff entry to its sale line, matching the Hashtable key it is
                // stored under.
                m_SaleProfitInfo.MXGUID = m_FocusedRowChangedModel.MXGuid;
                m_SaleProfitInfo.YJGUID = Guid.NewGuid();
                m_SaleProfitInfo.操作分店 = CommonAttribute.ShopInfo.分店编号;
                // Every performance and commission figure starts at zero and 业绩比例 at 1. The
                // commission rules in button添加员工_Click then overwrite only the figures they set.
                m_SaleProfitInfo.产品业绩 = 0;
                m_SaleProfitInfo.独立卡项业绩 = 0;
                m_SaleProfitInfo.服务日期 = dateTimePicker开单日期.Value;
                m_SaleProfitInfo.服务提成 = 0;
                m_SaleProfitInfo.付现金业绩 =0;
                m_SaleProfitInfo.卡扣产品业绩 = 0;
                m_SaleProfitInfo.卡项业绩 = 0;
                m_SaleProfitInfo.流水号 = textBox流水号.Text;
                m_SaleProfitInfo.其它业绩 = 0;
                m_SaleProfitInfo.权益卡扣卡卡项 = 0;
                m_SaleProfitInfo.权益卡扣卡消耗 = 0;
                m_SaleProfitInfo.是否点客 = false;
                m_SaleProfitInfo.特殊产品业绩 = 0;
                m_SaleProfitInfo.特殊卡项业绩 = 0;
                m_SaleProfitInfo.特殊消耗业绩 = 0;
                m_SaleProfitInfo.消耗业绩 = 0;
                m_SaleProfitInfo.姓名 = model.姓名;
                m_SaleProfitInfo.业绩比例 = 1;
                m_SaleProfitInfo.员工编号 = model.员工编号;
                m_SaleProfitInfo.职位名称 = model.职位名称;
                // 状态 stays false while the sale is being edited, and checkout sets it to true just
                // before each entry is saved.
                m_SaleProfitInfo.状态 = false;
            }
            return m_SaleProfitInfo;
        }

        /// <summary>
        /// 促销员工是否已存在
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        bool IsExistOfSaleEmployee(SaleProfitInfo model, Guid id)
        {
            // Looks only at the list stored under id and matches on 员工编号. The same employee can
            // therefore appear on different lines, but not twice on one line.
            bool result = false;
            foreach (DictionaryEntry item in m_SaleProfitHashTable)
            {
                if ((Guid)item.Key == id)
                {
                    List<SaleProfitInfo> tempList = item.Value as List<SaleProfitInfo>;
                    foreach (SaleProfitInfo modelTemp in tempList)
                    {
                        if (modelTemp.员工编号 == model.员工编号)
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 加载销售业绩
        /// </summary>
        /// <param name="id"></param>
        void LoadSaleProfit(Guid id)
        {
            // Binds the live list object itself, so entries added or removed through
            // GetSaleProfitList appear after RefreshDataSource.
            gridControl2.DataSource = GetSaleProfitList(id);
            gridView2.BestFitColumns();
        }
        /// <summary>
        /// 获得销售业绩
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<SaleProfitInfo> GetSaleProfitList(Guid id)
        {
            // Returns the list stored for the id, creating and registering an empty one on first
            // access. Callers modify the returned instance and rely on the Hashtable holding that
            // same reference.
            List<SaleProfitInfo> resutZation = null;
            if (m_SaleProfitHashTable.ContainsKey(id))
            {
                resutZation = m_SaleProfitHashTable[id] as List<SaleProfitInfo>;
            }
            else
            {
                resutZation = new List<SaleProfitInfo>();
                // Registering here means that merely focusing a line creates its entry. Checkout
                // iterates every entry, and an empty list simply saves nothing.
                m_SaleProfitHashTable.Add(id, resutZation);
            }
            return resutZation;
        }
        /// <summary>
        /// 载入全部消费详情数据到Hashtable
        /// </summary>
        void LoadAllSaleProfitToHashTable()
        {
            // Each call also rebinds gridControl2, so afterwards the grid shows the last line's
            // staff list.
            foreach (SaleDetailInfo model in m_SaleDetailInfoList)
            {
                LoadSaleProfit(model.MXGuid);
            }
        }
        #endregion

        #region 销售单据
        /// <summary>
        /// 促销单据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        SaleMainInfo SetSaleMainModel()
        {
            // Creates a fresh header in m_SaleMainInfo with payment amounts at zero and 是否结账
            // false. PaymentForm receives this object and returns the model that is actually
            // saved.
            m_SaleMainInfo = new SaleMainInfo();
            m_SaleMainInfo.备注 = textBox备注说明.Text.Trim();
            m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;//员工编号
            m_SaleMainInfo.产品消费 = 0;
            m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.结账日期 = DateTime.Now;
            m_SaleMainInfo.经理授权 = string.Empty;
            // Each pass overwrites 卡项消费, 应收款 and 折扣, so the header carries the last line's values.
            // The select button is disabled while the list holds one row, so this is normally that
            // single line's 合计 and 折扣率.
            foreach (SaleDetailInfo modelTemp in m_SaleDetailInfoList)
            {
                m_SaleMainInfo.卡项消费 = modelTemp.合计;
                m_SaleMainInfo.应收款 = modelTemp.合计;
                m_SaleMainInfo.折扣 = modelTemp.折扣率;
            }
            m_SaleMainInfo.开单日期 = dateTimePicker开单日期.Value;
            m_SaleMainInfo.老客 = 0;
            m_SaleMainInfo.流水号 = textBox流水号.Text.Trim();
            m_SaleMainInfo.男客 = 0;
            m_SaleMainInfo.女客 = 0;
            m_SaleMainInfo.欠款 = 0;
            m_SaleMainInfo.实收款 = 0;
            m_SaleMainInfo.是否结账 = false;
            m_SaleMainInfo.是否审核 = false;
            m_SaleMainInfo.收据单号 = textBox收银单号.Text.Trim();
            m_SaleMainInfo.项目消费 = 0;
            // The sale type is stored as the enum member's name text.
            m_SaleMainInfo.消费类型 = SellType.套餐销售.ToString();
            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = m_MemberInfo.姓名;
            return m_SaleMainInfo;
        }
        #endregion

        #region 促销项目
        /// <summary>
        /// 增加促销项目
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        void SetPacageBindItemList(Guid mxGuid, List<PackageBindItemInfo> TempList)
        {
            // The first list registered for a line wins, and later calls with the same MXGuid are
            // ignored.
            if (!m_PackageBindItemHashtable.ContainsKey(mxGuid))
            {
                m_PackageBindItemHashtable.Add(mxGuid, TempList);
            }
        }

        /// <summary>
        /// 促销项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        List<PackageBindItemInfo> GetPackageBindItemList(Guid id)
        {
            // An unknown id yields a new empty list that is not stored in the Hashtable, so
            // checkout never sees anything added to it.
            List<PackageBindItemInfo> resutlt = null;
            if (m_PackageBindItemHashtable.ContainsKey(id))
            {
                resutlt = m_PackageBindItemHashtable[id] as List<PackageBindItemInfo>;
            }
            else
            {
                resutlt = new List<PackageBindItemInfo>();
            }
            return resutlt;
        }
        #endregion

        #region 绑定数据源
        /// <summary>
        /// 绑定数据源
        /// </summary>
        void BindPackageBindItemDataSource(Guid m_CommonGUID)
        {
            // Loads the packages whose PID is the given id into m_PackageInfoList. Checkout
            // refills the same field for each line when it saves gift packages.
            m_PackageInfoList = new BPackage().GetModelList(string.Format(" AND PID='{0}'", m_CommonGUID));
        }

        #endregion
        /// <summary>
        /// Holds packages whose PID points at a purchased package. Checkout reloads it per line and
        /// turns each entry into a gifted member account.
        /// </summary>
        List<PackageInfo> m_PackageInfoList = null;

        private void BuyPackageForm_Load(object sender, EventArgs e)
        {
            // Sets up the flow number, hides the discount tab and applies the shared billing date
            // before the operator starts.
            IntData();

        }

        #region 促销员

        private void button添加员工_Click(object sender, EventArgs e)
        {
            //判断是否选择套餐
            if (m_FocusedRowChangedModel == null) { MessageBox.Show("请先选择套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // Staff are attached to the focused package line. The dialog result supplies the
            // employee's name, number and position.
            SelectedRowForm.SelectedEmployeeForm p_selectedEmployeeForm = new SelectedRowForm.SelectedEmployeeForm();
            if (p_selectedEmployeeForm.ShowDialog() == DialogResult.OK)
            {
                // A fresh object is needed because SetSaleProfitModel fills m_SaleProfitInfo in
                // place, and the previous object is already stored in a staff list.
                m_SaleProfitInfo = new SaleProfitInfo();
                // Gets or creates this line's live staff list; the new entry is appended to it at
                // the end if it passes the duplicate check.
                m_SaleProfitInfoList = GetSaleProfitList(m_FocusedRowChangedModel.MXGuid);
                // The duplicate check compares only 员工编号 against the entries already on this line.
                if (!IsExistOfSaleEmployee(SetSaleProfitModel(p_selectedEmployeeForm.SelectedEmployeeDetailsInfo), m_FocusedRowChangedModel.MXGuid))
                {
                    // The same object is filled a second time with a new YJGUID, and the
                    // commission rules below then adjust its figures.
                    m_SaleProfitInfo = SetSaleProfitModel(p_selectedEmployeeForm.SelectedEmployeeDetailsInfo);
                    //加载服务提成方案
                    if (m_FocusedRowChangedModel.PackageInfo.提成方案 == 1)
                    {
                        // 提成方案 1 uses BSalesCommission rules filtered by TCGUID. Any other value
                        // uses the BSalesCommission2 rules filtered by XMGUID further down. Both
                        // filters use the package's 套餐ID.
                        m_SalesCommissionList = new BSalesCommission().GetModelList(string.Format(" AND TCGUID='{0}'", m_FocusedRowChangedModel.PackageInfo.套餐ID));
                        // Three cases follow. A gifted line takes a flat 赠送提成. A line not paid by
                        // card computes sales performance and commission. A card-paid line
                        // computes commission and a consumption figure.
                        if (!m_FocusedRowChangedModel.是否赠送)
                        {
                            if (!m_FocusedRowChangedModel.是否划卡)
                            {
                                // matched records whether a rule for this employee's 职位名称 has been
                                // seen yet in the loop.
                                bool matched = false;
                                foreach (var item in m_SalesCommissionList)
                                {
                                    SalesCommissionInfo tempModel = item;
                                    // Rules are matched by position name. When several rules share
                                    // a position, later ones overwrite the figures set by earlier
                                    // ones.
                                    if (m_SaleProfitInfo.职位名称 == tempModel.职位名称)
                                    {
                                        matched = true;
                                        // 销售比例 takes a percentage of 合计, and values outside 0 < v
                                        // ≤ 100 are ignored, leaving the defaults. Example: 合计
                                        // 3000 with 业绩值 20 gives 业绩比例 0.2 and 独立卡项业绩 600.
                                        if ("销售比例".Equals(tempModel.业绩方式))
                                        {
                                            if ((tempModel.业绩值 > 0) && (tempModel.业绩值 <= 100))
                                            {
                                                m_SaleProfitInfo.业绩比例 = tempModel.业绩值 / 100;
                                                m_SaleProfitInfo.独立卡项业绩 = m_FocusedRowChangedModel.合计 * tempModel.业绩值 / 100;
                                            }
                                        }
                                        // 单价比例 applies the same percentage to 单价, so quantity and
                                        // discount play no part: 单价 1000, 数量 2 and 业绩值 20 give
                                        // 200.
                                        if ("单价比例".Equals(tempModel.业绩方式))
                                        {
                                            if ((tempModel.业绩值 > 0) && (tempModel.业绩值 <= 100))
                                            {
                                                m_SaleProfitInfo.业绩比例 = tempModel.业绩值 /100;
                                                m_SaleProfitInfo.独立卡项业绩 = m_FocusedRowChangedModel.单价 * tempModel.业绩值 / 100;
                                            }
                                        }
                                        // 固定金额 uses the value itself as the amount, with no range
                                        // check, and leaves 业绩比例 at 1.
                                        if ("固定金额".Equals(tempModel.业绩方式))
                                        {
                                            m_SaleProfitInfo.独立卡项业绩 = tempModel.业绩值;
                                        }
                                        // 提成方式 is evaluated independently of 业绩方式 with the same
                                        // three modes. Example: 合计 3000 with 提成值 5 under 销售比例
                                        // gives 服务提成 150.
                                        if ("销售比例".Equals(tempModel.提成方式))
                                        {
                                            if ((tempModel.提成值 > 0) && (tempModel.提成值 <= 100))
                                            {
                                                m_SaleProfitInfo.服务提成 = m_FocusedRowChangedModel.合计 * tempModel.提成值 / 100;
                                            }
                                        }
                                        if ("单价比例".Equals(tempModel.提成方式))
                                        {
                                            if ((tempModel.提成值 > 0) && (tempModel.提成值 <= 100))
                                            {
                                                m_SaleProfitInfo.服务提成 = m_FocusedRowChangedModel.单价 * tempModel.提成值 / 100;
                                            }
                                        }
                                        if ("固定金额".Equals(tempModel.提成方式))
                                        {
                                            m_SaleProfitInfo.服务提成 = tempModel.提成值;
                                        }
                                    }
                                    else if (!matched)
                                    {
                                        // Rules for other positions that come before the first
                                        // match set 独立卡项业绩 to the full 合计. Once a match has been
                                        // seen, later non-matching rules change nothing. An
                                        // employee whose position has no rule therefore gets the
                                        // whole 合计.
                                        m_SaleProfitInfo.独立卡项业绩 = m_FocusedRowChangedModel.合计;
                                    }
                                }
                                // An empty rule list also credits the full 合计 as independent
                                // performance.
                                if (m_SalesCommissionList.Count == 0) { m_SaleProfitInfo.独立卡项业绩 = m_FocusedRowChangedModel.合计; }
                            }
                            else
                            {
                                // Card-paid line: only commission is computed here, with the same
                                // three modes. Sales performance stays at zero.
                                foreach (var item in m_SalesCommissionList)
                                {
                                    SalesCommissionInfo tempModel = item;
                                    if (m_SaleProfitInfo.职位名称 == tempModel.职位名称)
                                    {
                                        if ("销售比例".Equals(tempModel.提成方式))
                                        {
                                            if ((tempModel.提成值 > 0) && (tempModel.提成值 <= 100))
                                            {
                                                m_SaleProfitInfo.服务提成 = m_FocusedRowChangedModel.合计 * tempModel.提成值 / 100;
                                            }
                                        }
                                        if ("单价比例".Equals(tempModel.提成方式))
                                        {
                                            if ((tempModel.提成值 > 0) && (tempModel.提成值 <= 100))
                                            {
                                                m_SaleProfitInfo.服务提成 = m_FocusedRowChangedModel.单价 * tempModel.提成值 / 100;
                                            }
                                        }
                                        if ("固定金额".Equals(tempModel.提成方式))
                                        {
                                            m_SaleProfitInfo.服务提成 = tempModel.提成值;
                                        }
                                    }
                                }
                                // Consumption performance uses the paying card's 消耗比例, accepted
                                // only when 0 < r ≤ 1. Example: 合计 2000 with ratio 0.3 gives 600.
                                // Without a paying account it stays zero.
                                m_SaleProfitInfo.消耗业绩 = 0;
                                if (m_FocusedRowChangedModel.MemberAccountInfo != null)
                                {
                                    if ((m_FocusedRowChangedModel.MemberAccountInfo.消耗比例 > 0) &&
                                        (m_FocusedRowChangedModel.MemberAccountInfo.消耗比例 <= 1))
                                    {
                                        m_SaleProfitInfo.消耗业绩比例 = Convert.ToDouble(m_FocusedRowChangedModel.MemberAccountInfo.消耗比例);
                                        m_SaleProfitInfo.消耗业绩 = m_FocusedRowChangedModel.合计 * m_FocusedRowChangedModel.MemberAccountInfo.消耗比例;
                                    }
                                    else
                                    {
                                        m_SaleProfitInfo.消耗业绩比例 = 0;
                                        m_SaleProfitInfo.消耗业绩 = 0;
                                    }
                                    
                                }
                            }
                           
                        }
                        else
                        {
                            // Gifted lines give the matching position's 赠送提成 as commission and
                            // record no performance.
                            foreach (var item in m_SalesCommissionList)
                            {
                                SalesCommissionInfo tempModel = item;
                                if (m_SaleProfitInfo.职位名称 == tempModel.职位名称)
                                {
                                    m_SaleProfitInfo.服务提成 = tempModel.赠送提成;
                                }

                            }
                        }
                    }
                    else
                    {
                        // Scheme two takes its rules from BSalesCommission2 for this package and
                        // looks at 折扣率 or 刷卡折扣 to choose a commission tier.
                        m_SalesCommissionTwoList = new BSalesCommission2().GetModelList(string.Format(" AND XMGUID='{0}'", m_FocusedRowChangedModel.PackageInfo.套餐ID));
                        if (!m_FocusedRowChangedModel.是否划卡)
                        {
                            foreach (var item in m_SalesCommissionTwoList)
                            {
                                SalesCommissionTwoInfo model = item;
                                if (m_SaleProfitInfo.职位名称 == model.职位名称)
                                {
                                    // A 销售业绩比例 strictly between 0 and 1 replaces the default 业绩比例
                                    // of 1. A value of exactly 1, or any value outside that range,
                                    // keeps the default.
                                    if ((model.销售业绩比例 > 0) && (model.销售业绩比例 < 1))
                                    {
                                        m_SaleProfitInfo.业绩比例 = Convert.ToDecimal(model.销售业绩比例);
                                    }
                                    // A positive 固定提成 wins outright. Otherwise 折扣率 picks a tier:
                                    // up to 0.45 gives Value1, above 0.45 up to 0.80 gives Value2,
                                    // and above 0.80 gives Value3. Example: 折扣率 0.6 takes Value2,
                                    // while 折扣率 0 matches no tier and leaves 服务提成 at 0.
                                    if (model.固定提成 > 0)
                                    {
                                        m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.固定提成);
                                    }
                                    else
                                    {
                                        if ((m_FocusedRowChangedModel.折扣率 > 0) && (m_FocusedRowChangedModel.折扣率 <= (decimal)0.45))
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.Value1);
                                        }
                                        if ((m_FocusedRowChangedModel.折扣率 > (decimal)0.45) && (m_FocusedRowChangedModel.折扣率 <= (decimal)0.80))
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.Value2);
                                        }
                                        if (m_FocusedRowChangedModel.折扣率 > (decimal)0.80)
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.Value3);
                                        }
                                    }

                                }
                            }
                            // Performance is 合计 times 业绩比例 rounded to one decimal, e.g. 2500 × 0.4
                            // = 1000.0. It is set even when no rule matched, which credits the
                            // full 合计.
                            m_SaleProfitInfo.独立卡项业绩 = Math.Round(m_FocusedRowChangedModel.合计 * m_SaleProfitInfo.业绩比例,1);
                        }
                        else
                        {
                            foreach (var item in m_SalesCommissionTwoList)
                            {
                                SalesCommissionTwoInfo model = item;
                                if (m_SaleProfitInfo.职位名称 == model.职位名称)
                                {
                                    // Card-paid lines use the same tiers applied to 刷卡折扣 instead
                                    // of 折扣率, and never change 业绩比例.
                                    if (model.固定提成 > 0)
                                    {
                                        m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.固定提成);
                                    }
                                    else
                                    {
                                        if ((m_FocusedRowChangedModel.刷卡折扣 > 0) && (m_FocusedRowChangedModel.刷卡折扣 <= 0.45))
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.Value1);
                                        }
                                        if ((m_FocusedRowChangedModel.刷卡折扣 > 0.45) && (m_FocusedRowChangedModel.刷卡折扣 <= 0.80))
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.Value2);
                                        }
                                        if (m_FocusedRowChangedModel.刷卡折扣 > 0.80)
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(model.Value3);
                                        }
                                    }
                                }
                            }
                            // With a paying account, 消耗业绩 is 合计 times its 消耗比例 rounded to one
                            // decimal, but only when the ratio is in 0 < r ≤ 1; otherwise both
                            // figures keep their defaults.
                            if (m_FocusedRowChangedModel.MemberAccountInfo != null)
                            {
                                if ((m_FocusedRowChangedModel.MemberAccountInfo.消耗比例 > 0) &&
                                    (m_FocusedRowChangedModel.MemberAccountInfo.消耗比例 <= 1))
                                {
                                    m_SaleProfitInfo.消耗业绩比例 = Convert.ToDouble(m_FocusedRowChangedModel.MemberAccountInfo .消耗比例);
                                    m_SaleProfitInfo.消耗业绩 = Math.Round(m_FocusedRowChangedModel.合计 * Convert.ToDecimal(m_SaleProfitInfo.消耗业绩比例), 1);
                                }
                            }
                            else
                            {
                                // This else belongs to the account check. A line flagged as
                                // card-paid but without an account gets the full 合计 as independent
                                // performance.
                                m_SaleProfitInfo.独立卡项业绩 = Math.Round(m_FocusedRowChangedModel.合计, 1);
                            }
                        }
                    }
                    // Appending to the live list also updates the Hashtable entry. After the
                    // refresh, gridView2's RowCountChanged handler may move amounts between 独立卡项业绩
                    // and 卡项业绩.
                    m_SaleProfitInfoList.Add(m_SaleProfitInfo);
                    gridControl2.RefreshDataSource();
                }
                else
                {
                    MessageBox.Show("您已经添加了该销售员工!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion


        #region 会员信息按钮事件


        /// <summary>
        /// Text counts as a search term only while it is black. Enter turns the box black and Leave
        /// restores the grey hint, so grey text means the hint is showing and the picker opens
        /// instead.
        /// </summary>
        private void button会员进入_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
            {
                if (buttonEdit会员卡号.ForeColor == Color.Black)
                {
                    // Single quotes are doubled before the term enters the SQL text. The term is
                    // tried as an exact 会员编号, 电话, 手机, 会员卡卡号 and 会员卡表面号, and as a substring of 姓名
                    // and 简码.
                    string p_strMemberWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", buttonEdit会员卡号.Text.Trim().Replace("'", "''"));

                    SearchMemberInfo(p_strMemberWhere);
                }
                else 
                {
                    SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new
                    SelectedRowForm.SelectedMemberForm();
                    if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                    }
                }

            }
            else
            {
                // An empty box skips the search and opens the full member picker.
                SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new
                SelectedRowForm.SelectedMemberForm();
                if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
                {
                    m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                    LoadMemberDefaultValue(m_MemberInfo);
                }
            }
        }

        #endregion
        #region 结账按钮
        private void button结账_Click(object sender, EventArgs e)
        {
             //非法验证
            if (m_SaleDetailInfoList.Count == 0)
            {
                MessageBox.Show("请选择需要购买的套餐", "验证失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The header is built first, and PaymentForm receives it together with the member and
            // the lines. Cancelling returns before any database work, so nothing is saved.
            SetSaleMainModel();
            PaymentForm paymentForm = new PaymentForm(m_MemberInfo, m_SaleMainInfo, m_SaleDetailInfoList);
            if (paymentForm.ShowDialog() == DialogResult.OK)
            {
                m_SaleMainInfo = paymentForm.ReturnSaleMainModel;
                m_SalePayforDetailInfo = paymentForm.ReturnedSalePayForDetailModel;
            }
            else
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // All writes below share one transaction, and any exception thrown before the
                // commit reaches the catch block, which rolls everything back.
                DbHelperSQL.BeginTransaction();
                //保存销售主单
                BSaleMain m_BSaleMain = new BSaleMain();
                // The header is saved first, then the lines, the staff and the payment. These
                // records share the 流水号, and staff entries reference their line's MXGuid.
                m_BSaleMain.Add(m_SaleMainInfo);
                //保存销售明细
                foreach (SaleDetailInfo item in m_SaleDetailInfoList)
                {
                    SaleDetailInfo tempModel = item;
                    SaleDetailInfo model = tempModel;
                        BSaleDetail m_BSaleDetail = new BSaleDetail();
                        m_BSaleDetail.Add(model);
                }
                //保存促销员详情
                foreach (DictionaryEntry item in m_SaleProfitHashTable)
                {
                    List<SaleProfitInfo> tempList = item.Value as List<SaleProfitInfo>;
                    foreach (SaleProfitInfo model in tempList)
                    {
                        // Each staff entry is marked 状态 true as it is saved, and the in-memory
                        // objects keep this flag afterwards.
                        model.状态 = true;
                        BSaleProfit m_BSaleProfit = new BSaleProfit();
                        m_BSaleProfit.Add(model);
                    }
                }
                //保存付款详情
                BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
                // The sale stores a single payment detail record, the one PaymentForm returned.
                m_BSalePayforDetail.Add(m_SalePayforDetailInfo);
                //保存 套盒项目
                foreach (SaleDetailInfo item in m_SaleDetailInfoList)
                {
                    SaleDetailInfo tempModel = item;
                    // Sets the field m_MemberAccountInfo, which the following lines adjust and
                    // then save.
                    SetMemberAccountModel(tempModel);
                        // Arrears reduce the account's 套餐金额 and are recorded as 尾款. Example: 套餐金额
                        // 5000 with 欠款 1200 stores 3800 and 尾款 1200. gridView1_Click refuses any
                        // card that still has 尾款 as a payment card.
                        if (m_SalePayforDetailInfo.欠款 > 0)
                        {
                            m_MemberAccountInfo.套餐金额 = m_MemberAccountInfo.套餐金额 - m_SalePayforDetailInfo.欠款;
                            m_MemberAccountInfo.尾款 = Convert.ToDouble(m_SalePayforDetailInfo.欠款);
                        }
                        m_BMemberAccount.Add(m_MemberAccountInfo);

                        //保存绑定项目
                        foreach (DictionaryEntry iteme in m_PackageBindItemHashtable)
                        {
                            // Iterates every line's bound items, not just this line's, and links
                            // all of them to the current account.
                            List<PackageBindItemInfo> templistBindItem = iteme.Value as List<PackageBindItemInfo>;
                            foreach (PackageBindItemInfo bindItemModel in templistBindItem)
                            {
                                PackageBindItemInfo tempBindItemModel = bindItemModel;
                                m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                                m_MemberAccountBindItemInfo.绑定价 = tempBindItemModel.绑定价;
                                m_MemberAccountBindItemInfo.备注 = "";
                                m_MemberAccountBindItemInfo.单价 = tempBindItemModel.单价;
                                m_MemberAccountBindItemInfo.单位 = tempBindItemModel.单位;
                                m_MemberAccountBindItemInfo.规格 = "";
                                m_MemberAccountBindItemInfo.护理周期 = 0;
                                m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                                m_MemberAccountBindItemInfo.是否赠送 = tempBindItemModel.是否赠送;
                                // A gifted item without its own expiry gets the purchase date plus
                                // three months, and a gifted item with one keeps it. A non-gifted
                                // item leaves 有效期 unset.
                                if (tempBindItemModel.是否赠送 && !tempBindItemModel.有效期.HasValue){
                                    m_MemberAccountBindItemInfo.有效期 = m_MemberAccountInfo.购买日期.AddMonths(3);
                                }
                                if (tempBindItemModel.是否赠送 && tempBindItemModel.有效期.HasValue){
                                    m_MemberAccountBindItemInfo.有效期 = tempBindItemModel.有效期;
                                }
                                // The package's 可用次数 becomes the usage limit, and usage starts at
                                // zero.
                                m_MemberAccountBindItemInfo.限制次数 = tempBindItemModel.可用次数;
                                m_MemberAccountBindItemInfo.项目ID = tempBindItemModel.项目ID;
                                m_MemberAccountBindItemInfo.项目编号 = tempBindItemModel.项目编号;
                                m_MemberAccountBindItemInfo.项目类别 = tempBindItemModel.项目类别;
                                m_MemberAccountBindItemInfo.项目名称 = tempBindItemModel.项目名称;
                                m_MemberAccountBindItemInfo.已用次数 = 0;
                                m_MemberAccountBindItemInfo.允许提成 = true;
                                m_MemberAccountBindItemInfo.类型 = tempBindItemModel.类型;
                                // Each bound item record gets its own new id.
                                m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                                new BMemberAccountBindItem().Add(m_MemberAccountBindItemInfo);
                            }
                        }

                        // The purchased account's id is captured here because the gift loop below
                        // overwrites m_MemberAccountInfo. This keeps the category discounts
                        // attached to the purchased account and not to the last gift account.
                        Guid p_会员账户ID = m_MemberAccountInfo.会员账户ID;
                        //赠送项目
                        m_PackageInfoList = new Lanvotor.Spa.Bll.Package.BPackage().GetModelList(string.Format(" AND PID='{0}'", tempModel.PackageInfo.套餐ID));
                        // Packages whose PID is this line's 套餐ID are given as gifts. Each one gets
                        // its own account with 是否赠送 true, saved through B_BMemberAccount rather
                        // than m_BMemberAccount.
                        if (m_PackageInfoList != null)
                        {
                            foreach (var item2 in m_PackageInfoList)
                            {
                                PackageInfo tempModel2 = item2;
                                // Same field copy as SetMemberAccountModel, except that 备注 comes
                                // from the gift package, 是否赠送 is set, and 套餐套盒类别 is not copied.
                                m_MemberAccountInfo = new MemberAccountInfo();
                                m_MemberAccountInfo.备注 = tempModel2.备注;
                                m_MemberAccountInfo.补尾期限 = tempModel2.补尾期限;
                                m_MemberAccountInfo.材料成本 = tempModel2.材料成本;
                                m_MemberAccountInfo.操作员 = CommonAttribute.EmployeeInfo.姓名;
                                m_MemberAccountInfo.产品金额 = tempModel2.产品金额;
                                m_MemberAccountInfo.产品折扣 = tempModel2.产品折扣;
                                m_MemberAccountInfo.充值折率 = tempModel2.充值折率;
                                m_MemberAccountInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
                                m_MemberAccountInfo.购买日期 = dateTimePicker开单日期.Value;
                                m_MemberAccountInfo.会员ID = m_MemberInfo.会员ID;
                                m_MemberAccountInfo.会员账户ID = Guid.NewGuid();
                                m_MemberAccountInfo.价格 = tempModel2.价格;
                                m_MemberAccountInfo.简码 = tempModel2.简码;
                                m_MemberAccountInfo.可欠款 = tempModel2.可欠款;
                                m_MemberAccountInfo.可欠款比率 = tempModel2.可欠款比率;
                                m_MemberAccountInfo.可消费赠送 = tempModel2.可消费赠送;
                                m_MemberAccountInfo.可转卡 = tempModel2.可转卡;
                                m_MemberAccountInfo.可转卡比率 = tempModel2.可转卡比率;
                                m_MemberAccountInfo.类别 = tempModel2.类别;
                                m_MemberAccountInfo.类别名称 = tempModel2.类别名称;
                                m_MemberAccountInfo.流水号 = textBox流水号.Text.Trim();
                                m_MemberAccountInfo.录入日期 = DateTime.Now;
                                m_MemberAccountInfo.使用次数 = tempModel2.使用次数;
                                m_MemberAccountInfo.使用期限 = tempModel2.有效期限;
                                // The same -1 rule as SetMemberAccountModel: 有效期限 -1 forces 使用期限类型
                                // 1.
                                if (tempModel2.有效期限 == -1) { m_MemberAccountInfo.使用期限类型 = 1; } else { m_MemberAccountInfo.使用期限类型 = tempModel2.有效期类型; }
                                m_MemberAccountInfo.收银单号 = textBox收银单号.Text.Trim();
                                m_MemberAccountInfo.套餐编号 = tempModel2.套餐编号;
                                m_MemberAccountInfo.套餐金额 = tempModel2.套餐金额;
                                m_MemberAccountInfo.套餐类型 = tempModel2.套餐类型;
                                m_MemberAccountInfo.套餐名称 = tempModel2.套餐名称;
                                m_MemberAccountInfo.提醒比率 = tempModel2.提醒比率;
                                m_MemberAccountInfo.项目金额 = tempModel2.项目金额;
                                m_MemberAccountInfo.项目折扣 = tempModel2.项目折扣;
                                m_MemberAccountInfo.消耗比例 = tempModel2.消耗比例;
                                m_MemberAccountInfo.姓名 = m_MemberInfo.姓名;
                                m_MemberAccountInfo.已用次数 = 0;
                                m_MemberAccountInfo.允许充值 = tempModel2.允许充值;
                                m_MemberAccountInfo.收入归类名称 = tempModel2.收入归类名称;
                                m_MemberAccountInfo.是否可购卡 = tempModel2.是否可购卡;
                                m_MemberAccountInfo.提成方案 = tempModel2.提成方案;
                                m_MemberAccountInfo.购卡金额比例 = tempModel2.购卡金额比例;
                                m_MemberAccountInfo.是否赠送 = true;
                                B_BMemberAccount.Add(m_MemberAccountInfo);

                                //保存绑定项目
                                m_PackageBindItemList = new Lanvotor.Spa.Bll.Package.BPackageBindItem().GetlModelList(string.Format(" AND 套餐ID='{0}'", tempModel2.套餐ID));
                                // A gift package's own bound items are read from the database, not
                                // from the Hashtable, and are all saved with 是否赠送 true and no 有效期.
                                foreach (var itemss in m_PackageBindItemList)
                                {
                                    PackageBindItemInfo tempBindItemModel = itemss;
                                    m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                                    m_MemberAccountBindItemInfo.绑定价 = tempBindItemModel.绑定价;
                                    m_MemberAccountBindItemInfo.备注 = "";
                                    m_MemberAccountBindItemInfo.单价 = tempBindItemModel.单价;
                                    m_MemberAccountBindItemInfo.单位 = tempBindItemModel.单位;
                                    m_MemberAccountBindItemInfo.规格 = "";
                                    m_MemberAccountBindItemInfo.护理周期 = 0;
                                    m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                                    m_MemberAccountBindItemInfo.是否赠送 = true;
                                    m_MemberAccountBindItemInfo.限制次数 = tempBindItemModel.可用次数;
                                    m_MemberAccountBindItemInfo.项目ID = tempBindItemModel.项目ID;
                                    m_MemberAccountBindItemInfo.项目编号 = tempBindItemModel.项目编号;
                                    m_MemberAccountBindItemInfo.项目类别 = tempBindItemModel.项目类别;
                                    m_MemberAccountBindItemInfo.项目名称 = tempBindItemModel.项目名称;
                                    m_MemberAccountBindItemInfo.已用次数 = 0;
                                    m_MemberAccountBindItemInfo.允许提成 = true;
                                    m_MemberAccountBindItemInfo.类型 = tempBindItemModel.类型;
                                    m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                                    new BMemberAccountBindItem().Add(m_MemberAccountBindItemInfo);

                                }
                            }
                        }

                        //保存扣卡类别折扣率
                        foreach (DataRow rowTemp in m_DiscountPackageTable.Rows)
                        {
                            // One row per category in m_DiscountPackageTable, which holds the last
                            // selected package's categories, each tied to the purchased account
                            // through p_会员账户ID.
                            HY扣卡项目类别折扣率Info typeInfo = new HY扣卡项目类别折扣率Info();
                            typeInfo.会员账户Id = p_会员账户ID;
                            typeInfo.套餐Id = tempModel.PackageInfo.套餐ID;
                            // ID is cast directly, so it must hold a Guid, while Discount goes
                            // through Convert.ToDecimal.
                            typeInfo.折扣类别Id = (Guid)rowTemp["ID"];
                            typeInfo.类别折扣率 =Convert.ToDecimal(rowTemp["Discount"]);
                            typeInfo.类别折扣名称 = rowTemp["类型名称"].ToString() ;
                            // PID is optional; a DBNull leaves 上级折扣类别Id at its default value.
                            if (rowTemp["PID"]!=null&&rowTemp["PID"]!=DBNull.Value)
                            {
                                typeInfo.上级折扣类别Id =(Guid)rowTemp["PID"];
                            }
                            m_HY扣卡项目类别折扣率Bll.Add(typeInfo);
                        }
                }
                //保存赠送金额
                AddMemberPresentMoney();
                // The commit comes only after the gifted money has been saved. Messages, printing
                // and closing follow it.
                DbHelperSQL.CommitTransaction();
                // Remaining arrears are reported in currency format, and a sale with no arrears
                // gets the plain success message.
                if (m_SalePayforDetailInfo.欠款 > 0)
                {
                    MessageBox.Show("数据保存成功，本次购买套餐尾款 " + m_SalePayforDetailInfo.欠款.ToString("c"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("数据保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Auto-print reads the saved receipt back through GetPrintContent, so it has to
                // come after the commit.
                if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                {

                    PrintService m_PrintService = new PrintService(GetPrintContent());
                    m_PrintService.Print();
                
                }
                // The form closes only after a successful save. After a failure it stays open with
                // all its lines and staff intact.
                Close();
            }
            catch (Exception ex)
            {
                // Undoes every write made since BeginTransaction, then shows the exception message
                // to the operator.
                DbHelperSQL.RollbackTransaction();
                MessageBox.Show("数据保存失败,错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor is reset on success, on failure and on any exception.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region 查询会员事件
        /// <summary>
        /// The editor's button always opens the full member picker, whatever text is in the box.
        /// </summary>
        private void buttonEdit会员卡号_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new
            SelectedRowForm.SelectedMemberForm();
            if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
            {
                m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                LoadMemberDefaultValue(m_MemberInfo);
            }
        }

        /// <summary>
        /// Pressing Enter behaves like button会员进入_Click, after focus has moved to the package grid.
        /// </summary>
        private void buttonEdit会员卡号_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus fires the Leave handler first. An empty box therefore already shows
                // the grey hint at this point and falls through to the picker branch.
                gridControl1.Focus();
                if (!string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
                {
                    if (buttonEdit会员卡号.ForeColor == Color.Black)
                    {
                        string p_strMemberWhere = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '%{0}%' OR 简码 LIKE '%{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", buttonEdit会员卡号.Text.Trim().Replace("'", "''"));

                        SearchMemberInfo(p_strMemberWhere);
                    }
                    else
                    {
                        SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new
                        SelectedRowForm.SelectedMemberForm();
                        if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
                        {
                            m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                            LoadMemberDefaultValue(m_MemberInfo);
                        }
                    }

                }
                else
                {
                    SelectedRowForm.SelectedMemberForm p_selectedMemberForm = new
                    SelectedRowForm.SelectedMemberForm();
                    if (p_selectedMemberForm.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = p_selectedMemberForm.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                    }
                }
            }
        }

        private void buttonEdit会员卡号_Enter(object sender, EventArgs e)
        {
            // Entering always wipes the box, including real search text, and black marks whatever
            // is typed next as user input.
            buttonEdit会员卡号.Text = string.Empty;
            buttonEdit会员卡号.ForeColor = Color.Black;
        }

        private void buttonEdit会员卡号_Leave(object sender, EventArgs e)
        {

            // An empty box gets the grey hint back; the grey colour is what the search code checks
            // to ignore this text.
            if (string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
            {
                buttonEdit会员卡号.Text = "支持编号、姓名、简码、电话、手机查询";
                buttonEdit会员卡号.ForeColor = Color.Gray;
            }

        }
        #endregion

        #region 套餐选择按钮

        private void button选择套餐_Click(object sender, EventArgs e)
        {
            // A member is required first, because both the line's accounts and the sale header
            // copy 会员ID and 姓名 from m_MemberInfo.
            if (m_MemberInfo == null) { MessageBox.Show("请先选择会员!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            SelectedRowForm.SelectedPackageForm p_selectedPackageForm = new SelectedRowForm.SelectedPackageForm();
            if (p_selectedPackageForm.ShowDialog() == DialogResult.OK)
            {
                // A new object is required because SetSaleDetailModel fills m_SaleDetailInfo in
                // place.
                m_SaleDetailInfo = new SaleDetailInfo();
                m_SaleDetailInfo = SetSaleDetailModel(p_selectedPackageForm.SelectedPackageModel);
                if (!IsExistOfSaleDetailModel(m_SaleDetailInfo))
                {
                    // Until a card is chosen, the whole 合计 counts as performance and nothing as
                    // consumption. gridView1_Click later splits it between the two.
                    m_SaleDetailInfo.计业绩 =Math.Round(m_SaleDetailInfo.合计, 1);
                    m_SaleDetailInfo.计消耗 = 0;
                    m_SaleDetailInfoList.Add(m_SaleDetailInfo);

                    string attendWhere = string.Format(" AND 套餐ID='{0}'",  m_SaleDetailInfo.PackageInfo.套餐ID );
                    
                    m_PackageBindItemList = new Lanvotor.Spa.Bll.Package.BPackageBindItem().GetlModelList(attendWhere);
                    // The bound items are registered under the new line's MXGuid, where checkout
                    // and the bound-item dialog look for them.
                    SetPacageBindItemList(m_SaleDetailInfo.MXGuid, m_PackageBindItemList);

                    //加载扣卡折扣类别

                    LoadPackageDisountList(m_SaleDetailInfo.PackageInfo.套餐ID);
                    // The discount-category tab appears once a package exists, showing the table
                    // just loaded.
                    tabControl1.TabPages.Add(tabPage2);
                    // Rebinding the list and refreshing shows the new row, and
                    // gridView1_RowCountChanged then disables the select button.
                    gridControl1.DataSource = m_SaleDetailInfoList;
                    gridControl1.RefreshDataSource();
                    gridView1.BestFitColumns();
                    this.gridControl1.Focus();
                }
                else
                {
                    MessageBox.Show("您已经购买了该套餐，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region 关闭按钮
        private void button关闭_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; anything not yet checked out is discarded when the form
            // closes.
            if (DialogResult.OK == MessageBox.Show("确定要退出吗?", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
            {
                Close();
            }
        }
        #endregion

        #region 删除套餐表体
        private void button删除套餐_Click(object sender, EventArgs e)
        {
            // Maps the focused grid handle to a list index. Handles that are not data rows give a
            // negative index, and nothing happens.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index >= 0)
            {
                // Both Hashtable entries for the line are removed before the line itself, so
                // checkout saves no staff or bound items for a deleted package.
                m_SaleProfitHashTable.Remove(m_SaleDetailInfoList[index].MXGuid);
                m_PackageBindItemHashtable.Remove(m_SaleDetailInfoList[index].MXGuid);
                m_SaleDetailInfoList.RemoveAt(index);
                if (m_SaleDetailInfoList.Count == 0)
                {
                    gridControl2.DataSource = null;
                    m_FocusedRowChangedModel = null;
                }
                gridControl1.RefreshDataSource();
                gridControl2.RefreshDataSource();
                tabControl1.TabPages.Remove(tabPage2);
                // The category table is emptied, so checkout saves no category discounts until
                // another package is selected.
                m_DiscountPackageTable.Clear();
            }
        }
        #endregion
        #region 表体焦点改变事件

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // m_FocusedRowChangedModel is the line that the staff buttons and commission rules act
            // on. Focusing a line also binds its staff list to gridControl2.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index >= 0)
            {
                m_FocusedRowChangedModel = m_SaleDetailInfoList[index];
                LoadSaleProfit(m_SaleDetailInfoList[index].MXGuid);
            }
            else
            {
                m_FocusedRowChangedModel = null;
            }
        }
        #endregion

        #region 删除选中的当前行促销员

        private void button删除员工_Click(object sender, EventArgs e)
        {
            // The index is a row in gridView2, which shows the focused line's list, so it is
            // removed from that same list.
            int index = gridView2.GetDataSourceRowIndex(gridView2.FocusedRowHandle);
            if (index >= 0 && m_FocusedRowChangedModel != null)
            {
                m_SaleProfitInfoList = GetSaleProfitList(m_FocusedRowChangedModel.MXGuid);
                m_SaleProfitInfoList.RemoveAt(index);
                gridControl2.RefreshDataSource();
            }
        }
        #endregion

        #region 单元格值改变事件
        /// <summary>
        /// Editing 数量 recomputes 合计 as 单价 × 数量 × 折扣率 without rounding, e.g. 1200 × 2 × 0.9 = 2160.
        /// 计业绩 and 计消耗 are not updated here.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //数量发生改变
            if (e.Column.FieldName == "数量")
            {
                int index = gridView1.GetDataSourceRowIndex(e.RowHandle);
                if (index >= 0)
                {
                    m_SaleDetailInfoList[index].合计 = m_SaleDetailInfoList[index].单价 * m_SaleDetailInfoList[index].数量 * m_SaleDetailInfoList[index].折扣率 ;
                    // The new total is written back into the grid cell so the visible row matches
                    // the list.
                    gridView1.SetRowCellValue(e.RowHandle, "合计", m_SaleDetailInfoList[index].合计);
                }
            }
        }
        #endregion

        private void gridView1_Click(object sender, EventArgs e)
        {
            int index = Lanvotor.Spa.ControlLibrary.CommonMethod.GetDataSourceRowIndex(gridView1);
            if (index >= 0)
            {
                // Only clicks in the 划卡名称 column start a card payment for the line.
                if (gridView1.FocusedColumn.FieldName == "划卡名称")
                {
                    //选择会员卡
                    if (m_MemberInfo.卡状态 != "正常")
                    {
                        // Any 卡状态 other than 正常 blocks card payment before the card dialog opens.
                        MessageBox.Show("您的卡目前处于冻结状态，无法刷卡消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                    }
                    BrushCardForm p_brushCardForm = new BrushCardForm(m_MemberInfo);
                    if (p_brushCardForm.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen account must have 套餐类型 2 and no 尾款. Both refusals return
                        // before the line is changed.
                        if (p_brushCardForm.SelectedMemberAccountModel.套餐类型 != 2)
                        {
                            MessageBox.Show("必须用储值卡才能购卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                        }
                        if (p_brushCardForm.SelectedMemberAccountModel.尾款 > 0)
                        {
                            MessageBox.Show("该卡项尚有尾款，请先补全尾款!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
                        }
                        // A short card balance splits the line. Example: 合计 3000 against 套餐金额 2000
                        // gives 计消耗 2000, 计业绩 1000 and BushBuyPackageMoney 2000. Otherwise all
                        // 3000 is consumption and 计业绩 is 0.
                        if (m_SaleDetailInfoList[index].合计 > p_brushCardForm.SelectedMemberAccountModel.套餐金额)
                        {
                            m_SaleDetailInfoList[index].计消耗 =Math.Round(p_brushCardForm.SelectedMemberAccountModel.套餐金额,1) ;
                            m_SaleDetailInfoList[index].计业绩 =Math.Round(m_SaleDetailInfoList[index].合计 - p_brushCardForm.SelectedMemberAccountModel.套餐金额,1);
                            m_SaleDetailInfoList[index].BushBuyPackageMoney = p_brushCardForm.SelectedMemberAccountModel.套餐金额;
                            MessageBox.Show("卡内余额不足本次支付，请结合其它付款方式付完余款!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            m_SaleDetailInfoList[index].计消耗 = Math.Round(m_SaleDetailInfoList[index].合计,1);
                            m_SaleDetailInfoList[index].计业绩 = 0;
                        }
                        // 划卡金额 mirrors the consumption amount just computed.
                        m_SaleDetailInfoList[index].划卡金额 = m_SaleDetailInfoList[index].计消耗;

                        // Storing the account marks the line as card-paid. 打折 refuses lines that
                        // have an account, and the commission code reads its 消耗比例.
                        m_SaleDetailInfoList[index].MemberAccountInfo = p_brushCardForm.SelectedMemberAccountModel;
                        m_SaleDetailInfoList[index].是否划卡 = true;
                        m_SaleDetailInfoList[index].划卡名称 = p_brushCardForm.SelectedMemberAccountModel.套餐名称;
                        m_SaleDetailInfoList[index].划卡GUID = p_brushCardForm.SelectedMemberAccountModel.会员账户ID;
                        gridView1.BestFitColumns();
                    }
                }
            }
        }

        private void 赠送项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = Lanvotor.Spa.ControlLibrary.CommonMethod.GetDataSourceRowIndex(gridView1);
            if (index >= 0)
            {
                ViewPackageBindItemInfo(index);
            }
        }

        private void contextMenuStrip1_Paint(object sender, PaintEventArgs e)
        {
            // The 赠送项目 item is enabled only while a data row is focused, and this is checked again
            // each time the menu paints.
            int index = Lanvotor.Spa.ControlLibrary.CommonMethod.GetDataSourceRowIndex(gridView1);
            if (index >= 0)
            {
                赠送项目ToolStripMenuItem.Enabled = true;
            }
            else
            {
                赠送项目ToolStripMenuItem.Enabled = false;
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The edit dialog gets the line with quantity editing enabled. Only its returned 数量
            // and 备注 are read back below.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index >= 0)
            {
                FrontOfficeItemEditForm p_frontOfficeItemEditForm = new FrontOfficeItemEditForm(m_SaleDetailInfoList[index]);
                p_frontOfficeItemEditForm.IsChangeQuantity = true;
                if (p_frontOfficeItemEditForm.ShowDialog() == DialogResult.OK)
                {

                    // Gifted lines are made free: without a card name 折扣率 becomes 0, and with one
                    // 刷卡折扣 becomes 0. Non-gifted lines without a card name reset both factors to
                    // 1, which drops any earlier 打折 discount.
                    if (m_SaleDetailInfoList[index].是否赠送)
                    {
                       
                            if (m_SaleDetailInfoList[index].划卡名称 == string.Empty)
                            {
                                m_SaleDetailInfoList[index].刷卡折扣 = 1;
                                m_SaleDetailInfoList[index].折扣率 = 0;
                            }
                            else
                            {
                                m_SaleDetailInfoList[index].刷卡折扣 = 0;
                                m_SaleDetailInfoList[index].折扣率 = 1;
                            }
                    }
                    else
                    {
                        if (m_SaleDetailInfoList[index].划卡名称 == string.Empty)
                        {
                            m_SaleDetailInfoList[index].刷卡折扣 = 1;
                            m_SaleDetailInfoList[index].折扣率 =1 ;
                        }
                    }

                    // 合计 = 单价 × 折扣率 × new 数量 × 刷卡折扣, rounded to one decimal, e.g. 1000 × 0.8 × 2 ×
                    // 1 = 1600.0.
                    m_SaleDetailInfoList[index].合计 =Math.Round( m_SaleDetailInfoList[index].单价 * m_SaleDetailInfoList[index].折扣率 * p_frontOfficeItemEditForm._SaleDetailModel.数量 * Convert .ToDecimal(m_SaleDetailInfoList[index].刷卡折扣),1);

                    m_SaleDetailInfoList[index].备注 = p_frontOfficeItemEditForm._SaleDetailModel.备注;
                    // Card-paid lines refresh 计消耗 and other lines refresh 计业绩, both from the new
                    // 合计.
                    if (m_SaleDetailInfoList[index].是否划卡)
                    {
                        m_SaleDetailInfoList[index].计消耗 = Math.Round(m_SaleDetailInfoList[index].合计, 1);
                    }
                    else
                    {
                        m_SaleDetailInfoList[index].计业绩 = Math.Round(m_SaleDetailInfoList[index].合计, 1);
                    }
                    
                    gridControl1.RefreshDataSource();
                }
            }
        }
        /// <summary>
        /// 查看包含项目
        /// </summary>
        /// <param name="index"></param>
        void ViewPackageBindItemInfo(int index)
        {
            // Hands the dialog the list stored for the line together with the line itself. For a
            // line with no stored entry, GetPackageBindItemList supplies an empty list that is not
            // kept.
            BuyPackageBindItemForm p_packageBindItemForm = new BuyPackageBindItemForm();
            List<PackageBindItemInfo> m_PackageBindItemList = GetPackageBindItemList(m_SaleDetailInfoList[index].MXGuid);
            p_packageBindItemForm.m_PackageBindItemList = m_PackageBindItemList;
            p_packageBindItemForm.m_SaleDetailInfo=m_SaleDetailInfoList[index];
            p_packageBindItemForm.ShowDialog();
        }

        private void buttonPresentItem_Click(object sender, EventArgs e)
        {
            // Uses the same handle-to-index mapping as the other grid handlers, and warns when no
            // package row is focused.
            int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
            if (index >= 0)
            {
                ViewPackageBindItemInfo(index);
            }
            else
            {
                MessageBox.Show("请选择要赠送项目的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rebalances staff performance on lines not paid by card whenever staff rows change,
        /// working on m_SaleProfitInfoList as last fetched. With two or more staff, entries still
        /// at 卡项业绩 0 move their 独立卡项业绩 into 卡项业绩, and with exactly one staff member any 卡项业绩 moves
        /// back. Example: two staff at 600 each end with 卡项业绩 600, and deleting one returns the
        /// survivor to 独立卡项业绩 600.
        /// </summary>
        private void gridView2_RowCountChanged(object sender, EventArgs e)
        {
            //计算直接产生业绩归属
            if (!m_FocusedRowChangedModel.是否划卡)
            {
                if (m_SaleProfitInfoList.Count > 1)
                {
                    foreach (SaleProfitInfo item in m_SaleProfitInfoList)
                    {
                        if (item.卡项业绩 == 0)
                        {
                            item.卡项业绩 = Math.Round(item.独立卡项业绩, 1);
                            item.独立卡项业绩 =0;
                        }
                    }
                }
                if (m_SaleProfitInfoList.Count == 1)
                {
                    if (m_SaleProfitInfoList[0].卡项业绩 != 0)
                    {
                        m_SaleProfitInfoList[0].独立卡项业绩 = Math.Round(m_SaleProfitInfoList[0].卡项业绩,1);
                        m_SaleProfitInfoList[0].卡项业绩 =0;
                    }
                }
            }
        }

        private void 打折ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A discount needs the 打折 permission under 前台收银.购买套餐.
            if (!Permissions.HasPermission(Permissions.前台收银.购买套餐.打折.Value))
            {
                MessageBox.Show("您没有打折操作权限", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                int index = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
                if (index >= 0)
                {
                    // A line with a paying card account cannot be discounted again.
                    if (m_SaleDetailInfoList[index].MemberAccountInfo != null)
                    {
                        MessageBox.Show("刷卡消费不允许再次打折！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else {
                        // The discount dialog is given the unit price. Its GetDiscount result is
                        // used as the factor multiplied into 合计.
                        SetSellDiscountForm frm = new SetSellDiscountForm(m_SaleDetailInfoList[index].单价);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Example: 单价 1000, factor 0.85 and 数量 1 give 850.0 after rounding.
                            // 计业绩 is not updated here.
                            m_SaleDetailInfoList[index].折扣率 = frm.GetDiscount();
                            m_SaleDetailInfoList[index].合计 =Math.Round(m_SaleDetailInfoList[index].单价 * m_SaleDetailInfoList[index].折扣率 * m_SaleDetailInfoList[index].数量,1);
                            gridControl1.RefreshDataSource();
                        }
                    }
                }
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Exactly one line disables the select button, and zero lines, after a deletion,
            // re-enable it.
            if (m_SaleDetailInfoList.Count == 1)
            {
                button选择套餐.Enabled = false;
            }
            else {
                button选择套餐.Enabled = true;
            }
        }

        private void textBox本月消费_Click(object sender, EventArgs e)
        {
            if (m_MemberInfo != null)
            {
                // Opens the member's account details, titled with the member number, as a modal
                // dialog.
                MemberForms.MemberCardInfo frm = new MemberForms.MemberCardInfo(m_MemberInfo, 3);
                frm.Text = "会员账户信息  会员：" + m_MemberInfo.会员编号;
                frm.ShowDialog();
            }
        }

        private void label14_Click(object sender, EventArgs e)
        {
            // The tooltip states the card conditions that gridView1_Click enforces: status 正常, no
            // 尾款 and 套餐类型 2.
            Lanvotor.Spa.ControlLibrary.CommonMethod.SetControlToopTipText(label14, "待刷卡必须有效，无尾款信息，必须是储值卡!");
        }

        private void buttonPresentMoney_Click(object sender, EventArgs e)
        {
            if (m_MemberInfo == null)
            {
                MessageBox.Show("请先选择会员", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The dialog starts from the current list, and its result replaces that list. It is
            // saved only at checkout, by AddMemberPresentMoney.
            BuyPackagePresentMoneyForm p_BuyPackagePresentMoneyForm = new BuyPackagePresentMoneyForm(m_MemberInfo.会员ID ,m_MemberPresentMoneyInfoList);
            if (p_BuyPackagePresentMoneyForm.ShowDialog() == DialogResult.OK)
            {
                m_MemberPresentMoneyInfoList = p_BuyPackagePresentMoneyForm.AddedMemberPresentMoneyInfoList;
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            object cellValue = gridView1.GetRowCellValue(e.RowHandle, e.Column);
          // Only cells in the 划卡名称 column get appColor, which is the column gridView1_Click
          // responds to.
          if (e.Column .FieldName =="划卡名称")
          {
              AppearanceHelper.Apply(e.Appearance, appColor);
          }

        }

        /// <summary>
        /// Shared cell appearance built from White, LightCoral and Red with a forward-diagonal
        /// gradient, applied to the card column.
        /// </summary>
        private AppearanceDefault appColor = new AppearanceDefault(
    Color.White, Color.LightCoral, Color.Empty, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
    }
}
