/*
 * Builds one sale that moves balances from a member's existing card accounts into one newly chosen
 * package. On load a member is picked through a dialog. The member fields are then filled, and the
 * grid lists that member's non-gift accounts with a positive 套餐金额. Choosing a package in
 * buttonSearchPackage_Click resets all working lists and seeds m_SaleDetailInfoList with one
 * template row. Double-clicking an account then adds it to m_TempList and attaches it to a detail
 * row, so a package must be chosen first. buttonOK_Click prunes the detail rows and opens
 * PaymentForm, then saves the sale header, the first detail row, profit rows, payment, the new
 * member account, its bound items and category discounts before the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BusinessManage.MemberCard;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Package;
using Lanvotor.Spa.Utility;
using MemberForms;

namespace BusinessManage.ZhuanKa
{
    /// <summary>
    ///  会员打包转卡
    /// </summary>
    public partial class MemberZhuanKa : Form
    {
        #region 全局...
        /// <summary>
        /// Built in buttonOK_Click as a comma-separated list of quoted 划卡GUID values, then passed
        /// to GetMemberCards when the ticket is printed.
        /// </summary>
        string m_会员账户ID = string.Empty;

        /// <summary>
        /// Loaded for the chosen package in buttonSearchPackage_Click, handed to the
        /// category-discount dialog, and saved row by row by Save套餐类别折扣 at checkout.
        /// </summary>
        DataTable m_DiscountPackageTable;      //套餐类别折扣表


        /// <summary>
        /// Set from MemberEnterForm at load; used for the card status check and copied onto the
        /// sale header and the new account.
        /// </summary>
        private MemberInfo m_MemberInfo = null;
        /// <summary>
        /// Stays null until a package is chosen; gridView1_DoubleClick and buttonOK_Click both
        /// refuse to go on while it is null.
        /// </summary>
        private PackageInfo m_PackageInfo;

        /// <summary>
        /// Data source of gridControl1; the index returned by CommonMethod.GetDataSourceRowIndex
        /// for gridView1 is used directly against this list.
        /// </summary>
        List<MemberAccountInfo> m_MemberAccountInfoList = null;
        
        /// <summary>
        /// Template detail row for the target package, created in buttonSearchPackage_Click; it is
        /// also the row passed to the staff-profit dialog.
        /// </summary>
        SaleDetailInfo m_SaleDetailInfo;
        /// <summary>
        /// Detail rows of the sale. Element 0 is the template row, and each further selected
        /// account gets a Clone of it, so element 0 must exist before any account is added.
        /// </summary>
        List<SaleDetailInfo> m_SaleDetailInfoList = new List<SaleDetailInfo>();

        /// <summary>
        /// Returned by PaymentForm and saved at checkout; its 欠款 decides whether the new account
        /// keeps a 尾款.
        /// </summary>
        SalePayforDetailInfo m_SalePayforDetailInfo;
        List<PackageBindItemInfo> m_PackageBindItemList = new List<PackageBindItemInfo>();
        /// <summary>
        /// Maps a detail row's MXGuid to the bound item list of its package; at checkout every list
        /// in it is copied into member account bound items.
        /// </summary>
        Hashtable m_PackageBindItemHashtable = new Hashtable();
        /// <summary>
        /// Replaced by the 添加员工业绩Form selection; each entry is saved through BSaleProfit at
        /// checkout.
        /// </summary>
        List<SaleProfitInfo> m_SaleProfitInfoList = new List<SaleProfitInfo>();
        /// <summary>
        /// The new account built by SetMemberAccountModel; its 会员账户ID links the bound items and
        /// category discounts saved after it.
        /// </summary>
        MemberAccountInfo m_MemberAccountInfo;
        List<MemberAccountBindItemInfo> m_MemberAccountBindItemList = new List<MemberAccountBindItemInfo>();
        MemberAccountBindItemInfo m_MemberAccountBindItemInfo;
        SaleMainInfo m_SaleMainInfo;
        private BMemberAccount BMemberAccount = new BMemberAccount();
        private BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        private BSaleMain m_BSaleMain = new BSaleMain();
        private BMemberAccount m_BMemberAccount = new BMemberAccount();
        /// <summary>
        /// True while detail row 0 has no account attached, so the next selected account fills row
        /// 0 instead of adding a clone; it is reset when a package is chosen and when a delete
        /// leaves only one row.
        /// </summary>
        private bool isFirst = true;
        /// <summary>
        /// Summary of the bundled accounts, appended to in SetMemberAccountModel and written into
        /// the new account's 备注.
        /// </summary>
        private string strRemark = "";
        #endregion
        
        /// <summary>
        /// Accounts chosen for bundling and the data source of gridControl2; each carries the 待转卡金额
        /// set in MemberZhuanKaEdit, and gridColumn转卡金额 sums that field.
        /// </summary>
        List<MemberAccountInfo> m_TempList = new List<MemberAccountInfo>();
        public MemberZhuanKa()
        {
            InitializeComponent();
        }

        void BindDeptView()
        {
         
        }

        /// <summary>
        /// 套餐类别折扣
        /// </summary>
        /// <param name="p_会员账户Id"></param>
        /// <param name="p_套餐Id"></param>
        /// <param name="discountPackageTable"></param>
        void Save套餐类别折扣(Guid p_会员账户Id, Guid p_套餐Id, DataTable discountPackageTable)
        {
            HY扣卡项目类别折扣率Bll _bll = new HY扣卡项目类别折扣率Bll();
            HY扣卡项目类别折扣率Info _info;
            // Adds one record per discount row, all tied to the same account and package ids; an
            // empty table adds nothing. The ID, Discount and 类型名称 columns are read for every row.
            foreach (DataRow dr in discountPackageTable.Rows)
            {
                _info = new HY扣卡项目类别折扣率Info();
                _info.会员账户Id = p_会员账户Id;
                _info.套餐Id = p_套餐Id;
                _info.折扣类别Id = (Guid)dr["ID"];
                _info.类别折扣率 = Convert.ToDecimal(dr["Discount"]);
                _info.类别折扣名称 = dr["类型名称"].ToString();
                // PID is optional: when it holds DBNull, 上级折扣类别Id is left at its default.
                if (dr["PID"] != null && dr["PID"] != DBNull.Value)
                {
                    _info.上级折扣类别Id = (Guid)dr["PID"];
                }
                _bll.Add(_info);
            }
        }

        /// <summary>
        /// 加载会员信息
        /// </summary>
        /// <param name="model"></param>
        void LoadMemberData(MemberInfo model)
        {
            textBox编号.Text = model.会员编号;
            textBox姓名.Text = model.姓名;
            textBox性别.Text = model.性别;

            // Consumption figures come from a separate query by member number, and Rows[0] is read
            // directly, so the query must return at least one row.
            DataTable tempDt = new Lanvotor.Spa.Bll.Member.Member().GetDateTable(model.会员编号);
            // For example, ConsumeTime 3 and ConsumeMoney 450 show as "3 次 ︱ 450 元".
            textBox积分.Text = tempDt.Rows[0]["ConsumeTime"] + " 次 ︱ " + tempDt.Rows[0]["ConsumeMoney"] + " 元";
            textBox欠款.Text = model.欠款.ToString("c");
            textBox上次来店.Text = model.最后消费时间.ToShortDateString();
            textBox备注.Text = model.备注 + "[开户分店:" + model.分店名称 + "]、[手机:" + model.手机 + "]";
            textBox会员卡号.Text = model.会员卡卡号;
            textBox卡表面号.Text = model.会员卡表面号;
            textBox订金.Text = model.订金.ToString("c");         

            // The accounts load after the member fields, which also triggers the tail-payment
            // warning.
            LoadMemberCardInfo(model);
        }

        /// <summary>
        /// 加载会员账户信息
        /// </summary>
        /// <param name="model"></param>
        void LoadMemberCardInfo(MemberInfo model)
        {
            // The filter keeps only this member's accounts with 套餐金额 above zero and 是否赠送 equal to
            // 0, so gift accounts and empty accounts never appear for bundling. 会员ID is formatted
            // straight into the condition string.
            m_MemberAccountInfoList = new BMemberAccount().GetModelList(string.Format(" AND 会员ID='{0}' AND 套餐金额>0 AND 是否赠送=0", model.会员ID));
            gridControl1.DataSource = m_MemberAccountInfoList;
            gridView1.BestFitColumns();

            // The 尾款 footer sum is read right after binding. Any positive total shows a warning,
            // but loading continues.
            if (Convert.ToDecimal(gridColumn尾款.SummaryItem.SummaryValue) > 0)
            {
                MessageBox.Show("该会员尚欠尾款 " + gridColumn尾款.SummaryItem.SummaryValue + " 元!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 插入购买套餐而绑定的项目
        /// </summary>
        /// <param name="mxGuid"></param>
        /// <param name="TempList"></param>
        void SetPacageBindItemList(Guid mxGuid, List<PackageBindItemInfo> TempList)
        {
            // The table is keyed by MXGuid, and a second call with the same key keeps the first
            // list. buttonSearchPackage_Click clears the table first, so it holds one entry per
            // chosen package.
            if (!m_PackageBindItemHashtable.ContainsKey(mxGuid))
            {
                m_PackageBindItemHashtable.Add(mxGuid, TempList);
            }
        }

        /// <summary>
        ///  赋值销售主表数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        SaleDetailInfo SetSaleDetailModel(PackageInfo model)
        {
            // Writes into the existing m_SaleDetailInfo instance and returns that same object, so
            // the caller must assign a new SaleDetailInfo to the field before calling.
            m_SaleDetailInfo.是否赠送 = false;
            // A fresh MXGuid on every call; it becomes the key under which the package's bound
            // items are stored.
            m_SaleDetailInfo.MXGuid = Guid.NewGuid();
            m_SaleDetailInfo.流水号 = textBox流水号.Text;
            m_SaleDetailInfo.项目编号 = model.套餐编号;
            m_SaleDetailInfo.项目类别 = model.类别名称;
            m_SaleDetailInfo.项目名称 = model.套餐名称;
            m_SaleDetailInfo.单价 = model.价格;
            m_SaleDetailInfo.数量 = 1;
            m_SaleDetailInfo.折扣率 = 1;
            m_SaleDetailInfo.折扣价 = 0;
            // With 数量 1 and 折扣率 1, 合计 equals 单价; for example, a 价格 of 3000 gives 合计 3000.
            m_SaleDetailInfo.合计 = m_SaleDetailInfo.单价 * m_SaleDetailInfo.数量 * m_SaleDetailInfo.折扣率;

            m_SaleDetailInfo.备注 = model.备注;
            // Starts false; gridView1_DoubleClick sets it when an account is attached to the row.
            m_SaleDetailInfo.是否划卡 = false;
            m_SaleDetailInfo.划卡名称 = "";
            m_SaleDetailInfo.类型 = "套餐";
            m_SaleDetailInfo.PackageInfo = model;
            return m_SaleDetailInfo;
        }

        /// <summary>
        /// 销售信息对象赋值
        /// </summary>
        /// <returns></returns>
        MemberAccountInfo SetMemberAccountModel(SaleDetailInfo model)
        {
            // Builds the new account from the target package, the current member, shop and
            // operator, and the form fields. buttonOK_Click calls it once, with detail row 0.
            m_MemberAccountInfo = new MemberAccountInfo();
            // Appends "name | amount，" for each bundled account, with the amount as currency to
            // one decimal. For example, two accounts give "A | 500.0，B | 300.0" once the trailing
            // separator is cut.
            foreach (MemberAccountInfo _accountInfo in m_TempList)
            {
                strRemark += _accountInfo.套餐名称 + " | " + _accountInfo.待转卡金额.ToString("C1") + "，";
            }
            if (strRemark.EndsWith("，"))
                strRemark = strRemark.Substring(0, strRemark.Length - 1);
            // The typed remark comes first, followed by the bundle summary.
            m_MemberAccountInfo.备注 = textBox备注说明.Text.Trim() + "打包前详情：" + strRemark;
            m_MemberAccountInfo.补尾期限 = model.PackageInfo.补尾期限;
            m_MemberAccountInfo.材料成本 = model.PackageInfo.材料成本;
            m_MemberAccountInfo.操作员 = CommonAttribute.EmployeeInfo.姓名;
            m_MemberAccountInfo.产品金额 = model.PackageInfo.产品金额;
            m_MemberAccountInfo.产品折扣 = model.PackageInfo.产品折扣;
            m_MemberAccountInfo.充值折率 = model.PackageInfo.充值折率;
            m_MemberAccountInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            // The round trip through ToShortDateString drops the time of day and keeps only the
            // picker's date.
            m_MemberAccountInfo.购买日期 = Convert.ToDateTime(dateTimePicker开单日期.Value.ToShortDateString());
            m_MemberAccountInfo.会员ID = m_MemberInfo.会员ID;
            // New account id, used afterward for the bound items and category discounts saved in
            // buttonOK_Click.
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
            m_MemberAccountInfo.流水号 = textBox流水号.Text;
            m_MemberAccountInfo.录入日期 = DateTime.Now;
            m_MemberAccountInfo.使用次数 = model.PackageInfo.使用次数;
            m_MemberAccountInfo.使用期限 = model.PackageInfo.有效期限;
            // A 有效期限 of -1 forces 使用期限类型 to ExpiryType.无限期; any other value keeps the package's
            // 有效期类型.
            if (m_MemberAccountInfo.使用期限 == -1)
            {
                m_MemberAccountInfo.使用期限类型 = (int)ExpiryType.无限期;
            }
            else
            {
                m_MemberAccountInfo.使用期限类型 = model.PackageInfo.有效期类型;
            }
            m_MemberAccountInfo.收银单号 = textBox收银单号.Text;
            m_MemberAccountInfo.套餐编号 = model.PackageInfo.套餐编号;
            // Starts at the package amount; buttonOK_Click lowers it by any unpaid 欠款 before
            // saving.
            m_MemberAccountInfo.套餐金额 = model.PackageInfo.套餐金额;
            m_MemberAccountInfo.套餐类型 = model.PackageInfo.套餐类型;
            m_MemberAccountInfo.套餐名称 = model.PackageInfo.套餐名称;
            m_MemberAccountInfo.提醒比率 = model.PackageInfo.提醒比率;
            m_MemberAccountInfo.项目金额 = model.PackageInfo.项目金额;
            m_MemberAccountInfo.项目折扣 = model.PackageInfo.项目折扣;
            m_MemberAccountInfo.消耗比例 = model.PackageInfo.消耗比例;
            m_MemberAccountInfo.姓名 = m_MemberInfo.姓名;
            // The new account starts with no uses.
            m_MemberAccountInfo.已用次数 = 0;
            m_MemberAccountInfo.允许充值 = model.PackageInfo.允许充值;
            m_MemberAccountInfo.收入归类名称 = model.PackageInfo.收入归类名称;
            m_MemberAccountInfo.是否可购卡 =model.PackageInfo.是否可购卡;
            m_MemberAccountInfo.提成方案 = model.PackageInfo.提成方案;
            m_MemberAccountInfo.购卡金额比例 = model.PackageInfo.购卡金额比例;

            return m_MemberAccountInfo;
        }

        /// <summary>
        ///  打印小票
        /// </summary>
        public string GetPrintContent()
        {
            // Builds ticket text for the sale just saved. It reads m_SaleMainInfo, the receipt
            // query and m_会员账户ID, so it only makes sense after buttonOK_Click has written the
            // sale.
            int totalQty = 0;
            decimal sumMoney = 0;
            PrintSmallTicket _printSmallTicket = new PrintSmallTicket();
            StringBuilder masterData = new StringBuilder();

            _printSmallTicket.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;
            _printSmallTicket.SmallTicketInfo.会员编号 = m_SaleMainInfo.会员编号;
            _printSmallTicket.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;

            //设置消费项目明细信息
            DataTable detailTable = m_BSaleMain.Get收银单据(_printSmallTicket.SmallTicketInfo.单号).Tables[0];
            // The ticket date comes from the first receipt row, so the saved sale must return at
            // least one row.
            _printSmallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(detailTable.Rows[0]["结账日期"]);
            masterData.AppendLine("名称\t单价\t数量\t金额");
            masterData.AppendLine("----------------------------------------------------------------------------------------");
            // Each row prints its name on one line and its price, quantity and amount on the next
            // while the totals build up. For example, rows with 数量 1 and 金额 2000 and 1000 give a
            // totals line of 2 and 3000.
            for (int i = 0; i < detailTable.Rows.Count; i++)
            {
                DataRow dr = detailTable.Rows[i];
                masterData.AppendLine(dr["项目名称"].ToString());
                masterData.AppendLine("    \t" + dr["单价"].ToString() + "\t" + dr["数量"].ToString() + "\t" + dr["金额"].ToString());
                totalQty += Convert.ToInt32(dr["数量"]);
                sumMoney += Convert.ToDecimal(dr["金额"]);
            }
            masterData.AppendLine("-----------------------------------------------------------------------------------------");
            masterData.AppendLine("合计: \t\t" + totalQty + "\t" + sumMoney);

            masterData.AppendLine("---------------付款方式----------------------------------------------");
            // Payment lines are printed exactly as GetPays returns them.
            ArrayList paylist = m_BSalePayforDetail.GetPays(_printSmallTicket.SmallTicketInfo.单号);
            foreach (string str in paylist)
            {
                masterData.AppendLine(str);
            }

            ArrayList _arrayList = m_BMemberAccount.GetMemberCards(m_会员账户ID);
            // The package section appears only when GetMemberCards returns lines for the quoted id
            // list.
            if (_arrayList.Count > 0)
            {
                masterData.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (string str in _arrayList)
                {
                    masterData.AppendLine(str);
                }
            }
            _printSmallTicket.MasterData = masterData;
            return _printSmallTicket.GetPrintContent(1);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Init()
        {
            // The flow number is requested using the current time formatted yyMMddHHmmss and the
            // shop's 分店编号.
            textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyMMddHHmmss"), CommonAttribute.ShopInfo.分店编号);
            // When a shared billing date is set, the picker starts at it instead of the default
            // value.
            if (CommonAttribute.PublicBillingDataTime != null)
            {
                dateTimePicker开单日期.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            }

            if (CommonAttribute.PublicBillingDataTime != null)
            {
                dateTimePicker开单日期.Value =
                    Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
            }
        }

        #region---------------------事件

        private void MemberZhuanKa_Load(object sender, EventArgs e)
        {
            // Init runs before the member dialog, so the flow number and date are ready once the
            // form shows.
            Init();
            // The form stays hidden while MemberEnterForm is open. Cancelling that dialog closes
            // this form, so a member is always loaded whenever the form is visible.
            Visible = false;
            MemberEnterForm _MemberEnterForm = new MemberEnterForm();
            _MemberEnterForm.Hide();
            if (_MemberEnterForm.ShowDialog() == DialogResult.OK)
            {
                Visible = true;
                //设置当前会员信息
                m_MemberInfo = _MemberEnterForm.m_MemberInfo;
                LoadMemberData(m_MemberInfo);
            }
            else
                Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Order rule: a package must come first, because account selection writes into
            // m_SaleDetailInfoList[0], which only exists after a package is chosen.
            if (m_PackageInfo == null)
            {
                MessageBox.Show("请先选择要打包升级的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int index = CommonMethod.GetDataSourceRowIndex(gridView1);
            // A negative index means no data row is under the selection, and nothing happens.
            if (index < 0)
                return;
            // Any 卡状态 other than "正常" blocks selection.
            if (m_MemberInfo.卡状态 != "正常")
            {
                MessageBox.Show("您的卡目前处于冻结状态，无法正常使用!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!m_MemberAccountInfoList[index].可转卡)
            {
                MessageBox.Show("该卡状态为：不可转卡，请选择其它卡项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only a 可转卡比率 strictly between 0 and 100 is checked. The remaining share 套餐金额 / 价格 is
            // compared with the ratio divided by 100.
            if (m_MemberAccountInfoList[index].可转卡比率 > 0 && m_MemberAccountInfoList[index].可转卡比率 < 100)
            {
                if ((m_MemberAccountInfoList[index].套餐金额 / m_MemberAccountInfoList[index].价格) <
                    Convert.ToDecimal(m_MemberAccountInfoList[index].可转卡比率 / 100))
                {
                    MessageBox.Show("卡内余额不能低于该卡金额的 " + m_MemberAccountInfoList[index].可转卡比率 + "%", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (m_MemberAccountInfoList[index].套餐金额 == 0)
            {
                MessageBox.Show("待转的卡金额为0，请选择其它卡项!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The dialog receives the account object itself and hands it back through
            // m_MemberAccountModel, where its 待转卡金额 is read.
            MemberZhuanKaEdit _MemberZhuanKaEdit = new MemberZhuanKaEdit();
            _MemberZhuanKaEdit.m_MemberAccountModel = m_MemberAccountInfoList[index];
            if (_MemberZhuanKaEdit.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are detected by 会员账户ID after the dialog closes, so the same account
                // never appears twice in m_TempList.
                if (CheckRepeatData(_MemberZhuanKaEdit.m_MemberAccountModel))
                {
                    MessageBox.Show("列表中已存在该卡项，请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                m_TempList.Add(_MemberZhuanKaEdit.m_MemberAccountModel);
                // The first account fills row 0. Each later one gets a Clone of row 0, so every
                // detail carries the same package data with its own 划卡GUID and
                // BushBuyPackageMoney.
                if (isFirst)
                {
                    m_SaleDetailInfoList[0].MemberAccountInfo = _MemberZhuanKaEdit.m_MemberAccountModel;
                    m_SaleDetailInfoList[0].是否划卡 = true;
                    m_SaleDetailInfoList[0].划卡名称 = m_MemberAccountInfoList[index].套餐名称;
                    m_SaleDetailInfoList[0].划卡GUID = m_MemberAccountInfoList[index].会员账户ID;
                    m_SaleDetailInfoList[0].BushBuyPackageMoney = _MemberZhuanKaEdit.m_MemberAccountModel.待转卡金额;
                    isFirst = false;
                }
                else
                {
                    SaleDetailInfo info = m_SaleDetailInfoList[0].Clone() as SaleDetailInfo;
                    info.MemberAccountInfo = _MemberZhuanKaEdit.m_MemberAccountModel;
                    info.是否划卡 = true;
                    info.划卡名称 = m_MemberAccountInfoList[index].套餐名称;
                    info.划卡GUID = m_MemberAccountInfoList[index].会员账户ID;
                    info.BushBuyPackageMoney = _MemberZhuanKaEdit.m_MemberAccountModel.待转卡金额;
                    m_SaleDetailInfoList.Add(info);
                }
                // Rebinding to m_TempList and refreshing updates the second grid and its 转卡金额
                // footer.
                gridControl2.DataSource = m_TempList;
                gridView2.BestFitColumns();
                gridView2.RefreshData();
            }
        }

        /// <summary>
        /// 检测列表中是否已经添加该数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        bool CheckRepeatData(MemberAccountInfo model)
        {
            // Scans the whole list and returns true if any 会员账户ID matches; an empty list gives
            // false.
            bool isTrue = false;
            foreach (MemberAccountInfo info in m_TempList)
            {
                if (info.会员账户ID == model.会员账户ID)
                    isTrue = true;
            }
            return isTrue;
        }

        private void simpleButtonMondify_Click(object sender, EventArgs e)
        {
            // gridView2 is bound to m_TempList, so the returned index addresses that list.
            int index = CommonMethod.GetDataSourceRowIndex(gridView2);
            if (index < 0)
                return;
            MemberZhuanKaEdit _MemberZhuanKaEdit = new MemberZhuanKaEdit();
            _MemberZhuanKaEdit.m_MemberAccountModel = (MemberAccountInfo)m_TempList[index];
            _MemberZhuanKaEdit.m_IsView = true;
            if (_MemberZhuanKaEdit.ShowDialog() == DialogResult.OK)
            {
                // The edited amount goes to the first detail row whose attached account has the
                // same 会员账户ID, and then to m_TempList, so both lists keep the same figure.
                foreach (SaleDetailInfo _saleDetail in m_SaleDetailInfoList)
                {
                    if (_saleDetail.MemberAccountInfo.会员账户ID == _MemberZhuanKaEdit.m_MemberAccountModel.会员账户ID)
                    {
                        _saleDetail.BushBuyPackageMoney = _MemberZhuanKaEdit.m_MemberAccountModel.待转卡金额;
                        break;
                    }
                }
                m_TempList[index].待转卡金额 = _MemberZhuanKaEdit.m_MemberAccountModel.待转卡金额;
                gridView2.RefreshData();
            }
        }

        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the bundle grid runs the same path as the Modify button.
            simpleButtonMondify.PerformClick();
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            int index = CommonMethod.GetDataSourceRowIndex(gridView2);
            if (index < 0)
                return;
            // The id is read before removal so the matching detail rows can still be found
            // afterward.
            var removedId = m_TempList[index].会员账户ID;
            m_TempList.RemoveAt(index);
            // Walks backward so RemoveAt does not skip rows. Row 0 is kept when it is the only
            // row, and isFirst is set so the next selection overwrites it, which keeps at least
            // one detail row in place.
            for (int i = m_SaleDetailInfoList.Count - 1; i >= 0; i--)
            {
                if (m_SaleDetailInfoList[i].MemberAccountInfo != null && m_SaleDetailInfoList[i].MemberAccountInfo.会员账户ID == removedId)
                {
                    if (m_SaleDetailInfoList.Count > 1) m_SaleDetailInfoList.RemoveAt(i);
                    else isFirst = true;
                }
            }
            gridView2.RefreshData();
        }

        private void buttonSearchPackage_Click(object sender, EventArgs e)
        {
            SelectedPackageForm _searchForm = new SelectedPackageForm();
            if (_searchForm.ShowDialog() == DialogResult.OK)
            {
                //设置当前选择的套餐
                m_PackageInfo = _searchForm.SelectedPackageModel;

                //加载显示
                LoadPackageInfo(_searchForm.SelectedPackageModel);
               
                // A new instance must be in the field before SetSaleDetailModel, because that
                // method fills the field rather than creating its own object.
                m_SaleDetailInfo = new SaleDetailInfo();
                m_SaleDetailInfo = SetSaleDetailModel(_searchForm.SelectedPackageModel);
                // The details, bound items, bundle list and isFirst are reset together, so
                // accounts picked against an earlier package are dropped.
                m_SaleDetailInfoList.Clear();
                m_PackageBindItemHashtable.Clear();
                m_TempList.Clear();
                isFirst = true;
                gridView2.RefreshData();
                // The template row is added after the Clear, so it becomes index 0.
                m_SaleDetailInfoList.Add(m_SaleDetailInfo);

                /****得到将套餐所绑定的项目***/
                string where = string.Format(" AND 套餐ID='{0}'", m_SaleDetailInfo.PackageInfo.套餐ID);
                // Bound items are queried by 套餐ID and stored under the new row's MXGuid.
                m_PackageBindItemList = new BPackageBindItem().GetlModelList(where);
                SetPacageBindItemList(m_SaleDetailInfo.MXGuid, m_PackageBindItemList);

                /****得到将套餐所绑定的产品类别折扣***/
                m_DiscountPackageTable = new BPackageDiscount().GetPackageDiscount(m_PackageInfo.套餐ID).Tables[0];

                // Both buttons are enabled only once a package exists, since the discount table
                // and the template row they use are set here.
                扣卡类别折扣设置Button.Enabled = true;
                添加员工业绩Button.Enabled = true;

            }
        }

        void LoadPackageInfo(PackageInfo model)
        {
            textBox套餐编号.Text = model.套餐编号;
            // A 套餐类型 of 1 shows 疗程计次卡, PackageType.综合卡 shows 综合卡, and any other value shows 特殊综合卡.
            if (model.套餐类型 == 1)
                textBox套餐类型.Text = "疗程计次卡";
            else if (model.套餐类型 == (int)PackageType.综合卡)
            {
                textBox套餐类型.Text = "综合卡";
            }
            else
                textBox套餐类型.Text = "特殊综合卡";
            textBox套餐名称.Text = model.套餐名称;
            textBox销售价格.Text = model.价格.ToString("C");
            textBox卡内金额.Text = model.套餐金额.ToString("C");
            textBox限制次数.Text = model.使用次数.ToString();
            textBox消耗比例.Text = model.消耗比例.ToString();
            textBox套餐备注.Text = model.备注;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (m_PackageInfo == null)
            {
                MessageBox.Show("请先选择要打包升级的套餐!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The footer sum is the total 待转卡金额 of m_TempList. For example, with a 价格 of 3000,
            // bundled amounts of 2000 and 1500 total 3500 and are refused.
            if (Convert.ToDecimal(gridColumn转卡金额.SummaryItem.SummaryValue) > m_PackageInfo.价格)
            {
                MessageBox.Show("打包的金额不能大于待升级套餐的销售金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (m_TempList.Count == 0)
            {
                MessageBox.Show("请选择需要转卡的卡项", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            decimal _计业绩, _计消耗;
            // Both fields must parse as decimals; their masks start them at 0.
            if (!decimal.TryParse(计业绩TextEdit.Text, out _计业绩) || !decimal.TryParse(计消耗TextEdit.Text, out _计消耗))
            {
                MessageBox.Show("请输入有效的计业绩和计消耗!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Removes detail rows whose account is no longer in m_TempList; the i-- after RemoveAt
            // rechecks the element that moved into slot i.
            for (int i = 0; i < m_SaleDetailInfoList.Count; i++)
            {
                bool state = false;
                for (int j = 0; j < m_TempList.Count; j++)
                {
                    if (m_SaleDetailInfoList[i].MemberAccountInfo.会员账户ID == m_TempList[j].会员账户ID)
                    {
                        state = true;
                        break;
                    }
                }
                if (state == false)
                {
                    m_SaleDetailInfoList.RemoveAt(i);
                    i--;
                }
            }

            // Each row's 划卡金额 takes the amount chosen in the edit dialog.
            foreach (SaleDetailInfo d in m_SaleDetailInfoList) d.划卡金额 = d.BushBuyPackageMoney;
            // The header is built first because PaymentForm is constructed with m_SaleMainInfo.
            SetSaleMainModel();
            PaymentForm f = new PaymentForm(m_MemberInfo, m_SaleMainInfo, m_SaleDetailInfoList);
            // Cancelling payment returns without saving, and the form stays open with its
            // selections.
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_SaleMainInfo = f.ReturnSaleMainModel;
                m_SalePayforDetailInfo = f.ReturnedSalePayForDetailModel;
            }
            else
            {
                return;
            }
            // Each save below is a separate call. The finally block closes the form whether saving
            // completed or an error message was shown.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //1.插入销售单据表
                new BSaleMain().Add(m_SaleMainInfo);
                //2.插入销售单据明细表
                string remark = string.Empty;
                // Each row adds its 划卡名称 to remark and its quoted 划卡GUID to m_会员账户ID; rows other
                // than index 0 also get a 转卡 BusOperator call with their 划卡金额.
                foreach (SaleDetailInfo m in m_SaleDetailInfoList)
                {
                    remark += m.划卡名称 + " ";
                    if (m != m_SaleDetailInfoList[0]) new BMemberAccount().BusOperator(new BusinessOperator { MemberAccountID = m.划卡GUID, MemberNo = m_MemberInfo.会员编号, OperatorType = "转卡", Smoney = m.划卡金额 });
                    m_会员账户ID += string.Format("'{0}',", m.划卡GUID);
                }
                if (m_会员账户ID != string.Empty)
                {
                    // Trims the trailing comma, e.g. "'a','b'," becomes "'a','b'".
                    m_会员账户ID = m_会员账户ID.Substring(0, m_会员账户ID.Length - 1);
                }
                // Only row 0 is saved as a detail, and its 划卡名称 becomes the space-separated names
                // of all transferred cards.
                m_SaleDetailInfoList[0].划卡名称 = remark;

                m_SaleDetailInfoList[0].计业绩 = _计业绩;
                m_SaleDetailInfoList[0].计消耗 = _计消耗;

                // When both entries are 0, 计消耗 defaults to the total transfer amount and 计业绩 to
                // the price minus that amount. For example, a price of 3000 and a total of 2000
                // give 计消耗 2000 and 计业绩 1000.
                if (m_SaleDetailInfoList[0].计消耗 == 0 && m_SaleDetailInfoList[0].计业绩 == 0)
                {
                    m_SaleDetailInfoList[0].计消耗 = Convert.ToDecimal(gridColumn转卡金额.SummaryItem.SummaryValue);
                    m_SaleDetailInfoList[0].计业绩 = m_PackageInfo.价格 - m_SaleDetailInfoList[0].计消耗;
                }

                new BSaleDetail().Add(m_SaleDetailInfoList[0]);
                
                foreach (var item in m_SaleProfitInfoList)
                {
                    new BSaleProfit().Add(item);
                }
                //3.插入付款明细
                new BSalePayforDetail().Add(m_SalePayforDetailInfo);
                //4.插入会员账户表
                SetMemberAccountModel(m_SaleDetailInfoList[0]);
                //判断是否存在欠款
                if (m_SalePayforDetailInfo.欠款 > 0)
                {
                    m_MemberAccountInfo.套餐金额 = m_MemberAccountInfo.套餐金额 - m_SalePayforDetailInfo.欠款;
                    m_MemberAccountInfo.尾款 = Convert.ToDouble(m_SalePayforDetailInfo.欠款);
                }
                // The account is saved before its bound items and discounts, which reference its
                // 会员账户ID.
                new BMemberAccount().Add(m_MemberAccountInfo);
                //5.插入会员账户绑定项目表
                foreach (DictionaryEntry de in m_PackageBindItemHashtable)
                {
                    List<PackageBindItemInfo> _bindItemList = de.Value as List<PackageBindItemInfo>;
                    foreach (PackageBindItemInfo _bindItem in _bindItemList)
                    {
                        m_MemberAccountBindItemInfo = new MemberAccountBindItemInfo();
                        m_MemberAccountBindItemInfo.绑定价 = _bindItem.绑定价;
                        m_MemberAccountBindItemInfo.备注 = "";
                        m_MemberAccountBindItemInfo.单价 = _bindItem.单价;
                        m_MemberAccountBindItemInfo.单位 = _bindItem.单位;
                        m_MemberAccountBindItemInfo.规格 = "";
                        m_MemberAccountBindItemInfo.护理周期 = 0;
                        m_MemberAccountBindItemInfo.会员账户ID = m_MemberAccountInfo.会员账户ID;
                        m_MemberAccountBindItemInfo.是否赠送 = _bindItem.是否赠送;
                        // Gift items without a 有效期 expire three months after the account's 购买日期,
                        // and gift items with one keep it; non-gift items get no 有效期 here.
                        if (_bindItem.是否赠送 == true && (!_bindItem.有效期.HasValue))
                        {
                            m_MemberAccountBindItemInfo.有效期 = m_MemberAccountInfo.购买日期.AddMonths(3);
                        }
                        if (_bindItem.是否赠送 == true && _bindItem.有效期.HasValue)
                        {
                            m_MemberAccountBindItemInfo.有效期 = _bindItem.有效期;
                        }
                        m_MemberAccountBindItemInfo.限制次数 = _bindItem.可用次数;
                        m_MemberAccountBindItemInfo.项目ID = _bindItem.项目ID;
                        m_MemberAccountBindItemInfo.项目编号 = _bindItem.项目编号;
                        m_MemberAccountBindItemInfo.项目类别 = _bindItem.项目类别;
                        m_MemberAccountBindItemInfo.项目名称 = _bindItem.项目名称;
                        m_MemberAccountBindItemInfo.已用次数 = 0;
                        m_MemberAccountBindItemInfo.允许提成 = true;
                        m_MemberAccountBindItemInfo.类型 = _bindItem.类型;

                        m_MemberAccountBindItemInfo.会员账户绑定项目ID = Guid.NewGuid();
                        new BMemberAccountBindItem().Add(m_MemberAccountBindItemInfo);
                    }
                }

                //6.保存套餐类别折
                Save套餐类别折扣(m_MemberAccountInfo.会员账户ID, m_PackageInfo.套餐ID, m_DiscountPackageTable);


                // The message reports the unpaid amount when there is one.
                if (m_SalePayforDetailInfo.欠款 > 0)
                {
                    MessageBox.Show("数据保存成功，本次购买套餐尾款 " + m_SalePayforDetailInfo.欠款.ToString("c"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("数据保存成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                //打印小票
                if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                {
                    // Printing happens only when the user setting is on, and only after every
                    // save, since GetPrintContent reads the saved receipt.
                    PrintService _printservice = new PrintService(GetPrintContent());
                    _printservice.Print();
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("数据保存失败,错误信息：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                // Because Close is in finally, the form closes after either outcome, and its
                // selections are discarded.
                Close();
            }
        }

        SaleMainInfo SetSaleMainModel()
        {
            // Builds the sale header. 应收款 and 卡项消费 equal the package 价格, payment amounts start at
            // zero and 是否结账 is false; PaymentForm returns the header that is actually saved.
            m_SaleMainInfo = new SaleMainInfo();
            //付款信息
            m_SaleMainInfo.备注 = "套餐打包转卡";
            m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfo.产品消费 = 0;
            m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.结账日期 = dateTimePicker开单日期.Value;
            m_SaleMainInfo.经理授权 = string.Empty;
            m_SaleMainInfo.卡项消费 = m_PackageInfo.价格;
            m_SaleMainInfo.应收款 = m_PackageInfo.价格;
            m_SaleMainInfo.折扣 = 1;
            m_SaleMainInfo.开单日期 = dateTimePicker开单日期.Value;
            m_SaleMainInfo.老客 = 0;
            m_SaleMainInfo.流水号 = textBox流水号.Text;
            m_SaleMainInfo.男客 = 0;
            m_SaleMainInfo.女客 = 0;
            m_SaleMainInfo.欠款 = 0;
            m_SaleMainInfo.实收款 = 0;
            m_SaleMainInfo.是否结账 = false;
            m_SaleMainInfo.是否审核 = false;
            m_SaleMainInfo.收据单号 = textBox收银单号.Text;
            m_SaleMainInfo.项目消费 = 0;
            m_SaleMainInfo.消费类型 = SellType.套餐打包转卡.ToString();
            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = m_MemberInfo.姓名;
            return m_SaleMainInfo;
        }

        private void 添加员工业绩Button_Click(object sender, EventArgs e)
        {
            // The dialog receives the template detail row and the current profit list; on OK the
            // list is replaced by its selection.
            Lanvotor.Spa.CommonForms.业绩.添加员工业绩Form frm = new Lanvotor.Spa.CommonForms.业绩.添加员工业绩Form(m_SaleDetailInfo, m_SaleProfitInfoList);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_SaleProfitInfoList = frm.SelectedSaleProfitInfoList;
            }
        }

        private void 扣卡类别折扣设置Button_Click(object sender, EventArgs e)
        {
            // The dialog receives m_DiscountPackageTable itself, and its result is not read; the
            // table is saved at checkout in whatever state it is in then.
            扣卡项目类别折扣率设置Form editForm = new 扣卡项目类别折扣率设置Form(m_DiscountPackageTable);
            editForm.ShowDialog();
        }
        #endregion-----------------------------------------------
    }
}
