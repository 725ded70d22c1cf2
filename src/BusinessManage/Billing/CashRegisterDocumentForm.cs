/*
 * Runs a Windows Forms cash-register form for walk-in (散客) or trial (体验) customers. The user
 * enters the customer's details and builds order rows from the product, project and package
 * pickers. Employees are then attached to each row with computed commission figures, and the order
 * is either saved or checked out through a payment dialog. Rows live in m_SaleDetailList, which is
 * bound to the order grid; each row's MXGuid keys a list of SaleProfitInfo records in
 * m_SaleProfitHashTable, and the employee grid shows the list for the focused row. Save and
 * checkout both validate the input, rebuild the SaleMainInfo header from the rows and the grid
 * footer, and write the customer, header, rows and employee records through the business classes.
 * Either path may then print a ticket read back from the stored bill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.StateHandling;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.CommonForms;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.CommonModel;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Model.SystemSettings;
using Lanvotor.Spa.Member;
using Lanvotor.Spa.Utility;
using Lanvotor.Spa.Bll.CommonBll;

namespace BusinessManage.Billing
{
    public class CashRegisterDocumentForm : Form
    {
        #region 字段

        /// <summary>
        /// Scratch row that the product, project, package and card-binding handlers rebuild on
        /// every add before the duplicate check decides whether it joins m_SaleDetailList.
        /// </summary>
        private SaleDetailInfo m_SaleDetailModel;
        /// <summary>
        /// Shared employee-record instance that SetSaleProfitModel fills in place; button添加员工_Click
        /// replaces it with a new object before each add, so every employee added is a separate
        /// record.
        /// </summary>
        private SaleProfitInfo m_SaleProfitInfo;
        /// <summary>
        /// The employee list currently being edited, taken from m_SaleProfitHashTable for the
        /// focused order row; adding to or removing from it changes the table entry itself.
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitInfoList;
        /// <summary>
        /// Order row that has focus in the order grid, or null when no row is focused or the list
        /// was emptied; the employee add and delete handlers refuse to work without it.
        /// </summary>
        private SaleDetailInfo m_FocusedRowChangedModel;
        /// <summary>
        /// Set by JudgeItemIsPushCard to the bound-item ID of the last matching card binding.
        /// </summary>
        private Guid m_BindItemGUID;
        private BSaleMain m_BSaleMain = new BSaleMain();
        private BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        private MemberInfo m_MemberInfo = new MemberInfo();
        private List<SaleMainInfo> SaleMainList = new List<SaleMainInfo>();
        /// <summary>
        /// Order rows for this bill; bindingSourceOrderInfo points at this list, so after any
        /// change the grid needs RefreshDataSource to show it and to update the 合计 footer sum.
        /// </summary>
        private List<SaleDetailInfo> m_SaleDetailList = new List<SaleDetailInfo>();
        private MemberAccountInfo m_FocusedMemberAccountModel = null;
        private SaleMainInfo m_SaleMainInfo = null;
        /// <summary>
        /// Maps each order row's MXGuid to a List&lt;SaleProfitInfo&gt;; entries are created on
        /// demand by GetSaleProfitList and removed together with their row in
        /// DeleteItemSimpleButton_Click.
        /// </summary>
        private Hashtable m_SaleProfitHashTable = new Hashtable();
        private List<SalesCommissionInfo> m_SalesCommissionList = new List<SalesCommissionInfo>();
        private List<SalesCommissionTwoInfo> m_SalesCommissionTwoList = new List<SalesCommissionTwoInfo>();
        /// <summary>
        /// Maps an MXGuid to a list of ItemBindProductInfo; SetItemConsumeProductList only ever
        /// adds the first list given for a key.
        /// </summary>
        private Hashtable m_ItemBindProductHashTable = new Hashtable();
        private List<ItemBindProductInfo> m_ItemBindProductList = new List<ItemBindProductInfo>();
        /// <summary>
        /// When true, IntData fills the header from m_SaleMainInfo and checkout only closes the
        /// existing bill instead of inserting a new one; set by the caller before the form loads.
        /// </summary>
        public bool LoadPay = false;
        private HY散客资料Info m_Customer = new HY散客资料Info();
        private string m_消费类别 = string.Empty;
        private HY散客资料Bll m_HY散客资料Bll = new HY散客资料Bll();
        /// <summary>
        /// Cache of ingredient DataSets keyed by the project's 项目ID, filled by the 配料 dialog and
        /// read back through Get配料.
        /// </summary>
        private Hashtable m_配料Hashtable = new Hashtable();
        private 项目扣配料Bll m_项目扣配料Bll = new 项目扣配料Bll();
        /// <summary>
        /// Comma-separated employee names collected while saving employee records;
        /// GetPrintWorkPaper turns it into the therapist line.
        /// </summary>
        private string m_Therapist = string.Empty;
        /// <summary>
        /// Comma-separated 床位号 values collected while saving order rows; GetPrintWorkPaper turns it
        /// into the room line.
        /// </summary>
        private string m_room = string.Empty;
        /// <summary>
        /// Bound price from the last matching card binding found by JudgeItemIsPushCard; when above
        /// zero the double-click edit derives 折扣率 from it, and Initialize resets it to 0.
        /// </summary>
        private decimal m_BindItemBindPrice = 0;
        /// <summary>
        /// Cell colours that OrderInfoGridView_RowCellStyle applies to cells whose column field
        /// name is 计现金金额.
        /// </summary>
        private DevExpress.Utils.AppearanceDefault appEditColor = new DevExpress.Utils.AppearanceDefault(
            System.Drawing.Color.White, System.Drawing.Color.LightCoral, System.Drawing.Color.Empty,
            System.Drawing.Color.Blue, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);

        #endregion

        #region 类构造


        /// <summary>
        /// Shared base for the public constructors, which chain to it so the designer controls
        /// exist before they set fields and radio buttons.
        /// </summary>
        private CashRegisterDocumentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 开单字符串
        /// </summary>
        /// <param name="p_消费类别"></param>
        public CashRegisterDocumentForm(string p_消费类别):this()
        {
            m_消费类别 = p_消费类别;
            // Only the two literal values 散客 and 体验 are accepted; each sets the window title and
            // the matching radio button, which CreateHY散客资料InfoFromImput later reads back as 消费类别.
            if (m_消费类别 == "散客")
            {
                this.Text = "散客消费";
                this.散客radioButton1.Checked = true;
            }
            else if (m_消费类别 == "体验")
            {
                this.Text = "顾客体验";
                this.顾客体验radioButton2.Checked = true;
            }
            else
            {
                // Any other value stops construction with an exception, so callers must pass one
                // of the two literals exactly.
                throw new Exception("没有处理的异常");
            }
        }

        /// <summary>
        /// Opens an existing bill: the Save button is hidden, so only checkout is possible, and the
        /// customer, header, rows and employee table come from the caller instead of being built
        /// here.
        /// </summary>
        public CashRegisterDocumentForm(HY散客资料Info m_CustomerModel
            , SaleMainInfo SaleMainInfo, List<SaleDetailInfo> SaleDetailList, Hashtable m_EmployeeAchievement):this ()
        {
            button保存.Visible = false;
            m_Customer = m_CustomerModel;
            // Copies the customer fields into the editors, so validateImput and
            // CreateHY散客资料InfoFromImput later see the caller's values.
            Get散客资料Info(m_Customer);
            m_SaleMainInfo = SaleMainInfo;
            m_SaleProfitHashTable = m_EmployeeAchievement;
            // Replaces the order list by reference; the grid picks it up when the Load event runs
            // LoadDataSource and binds bindingSourceOrderInfo to this field.
            m_SaleDetailList = SaleDetailList;
            OrderInofGridControl.RefreshDataSource();
        }

        #endregion

        # region 装载房间

        /// <summary>
        /// 房间号
        /// </summary>
        void Load_床位号()
        {
            BBedInfo m_BBedInfo = new BBedInfo();

            // The branch name comes from the logged-in employee's details, and null becomes an
            // empty string so the Replace call below does not throw.
            string m_分店名称 = Lanvotor.Spa.Bll.SystemSettings.Permissions.EmployeeDetailsInfo.分店名称 ?? string.Empty;
            // Single quotes in the branch name are doubled so the value stays inside the quoted
            // literal of the filter text passed to GetList.
            string m_strWhere = string.Format(" AND 分店名称='{0}'", m_分店名称.Replace("'", "''"));

            DataSet ds = m_BBedInfo.GetList(m_strWhere);
            // The room lookup in the order grid's 床位号 column uses the 床位号 column of the first
            // result table as both display text and stored value.
            床位号_RepositoryItemLookUpEdit.DataSource = ds.Tables[0];
            床位号_RepositoryItemLookUpEdit.DisplayMember = "床位号";
            床位号_RepositoryItemLookUpEdit.ValueMember = "床位号";

        }


        #endregion

        #region 项目配料功能 - 方法名:Get配料(Guid 项目Id)

        /// <summary>
        /// Returns the cached ingredient DataSet for a project, or null when the 配料 dialog has not
        /// yet been confirmed for that 项目ID.
        /// </summary>
        private DataSet Get配料(Guid 项目Id)
        {
            DataSet ds = null;

            if (m_配料Hashtable.ContainsKey(项目Id))
            {
                ds = m_配料Hashtable[项目Id] as DataSet;
            }

            return ds;
        }

        #endregion

        #region GetPrintContent

        /// <summary>
        /// Builds the checkout receipt text for the current bill: rows are read back from the
        /// database by m_SaleMainInfo.流水号 instead of from the in-memory list, so it must run after
        /// the bill has been stored.
        /// </summary>
        public string GetPrintContent()
        {
            int cnt = 0;
            decimal total = 0;
            PrintSmallTicket printSM = new PrintSmallTicket( );
            StringBuilder strSB = new StringBuilder();

            printSM.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;

            // Get收银单据 returns the stored lines of the bill; its first row also supplies the
            // checkout date, so an empty result throws on the next line.
            DataTable dataTable = m_BSaleMain.Get收银单据(
                printSM.SmallTicketInfo.单号).Tables[0];
            printSM.SmallTicketInfo.日期 = Convert.ToDateTime(dataTable.Rows[0]["结账日期"]);
            printSM.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;

            strSB.AppendLine("名称\t单价\t数量\t金额");
            strSB.AppendLine("----------------------------------------------------------------------------------------");

            // Each stored line prints as a name line followed by a tab-separated price, quantity
            // and amount line, while the loop totals quantity and amount for the summary.
            for (int i = 0; i < dataTable.Rows.Count; i++)//开始循环行

            {
                DataRow dr = dataTable.Rows[i];

                strSB.AppendLine(dr["项目名称"].ToString());
                strSB.AppendLine("    \t" + dr["单价"] + "\t" + dr["数量"] + "\t" + dr["金额"]);

                // Quantities are converted to int for the count, while amounts keep decimal
                // precision; for example lines with 数量 2 and 1 and 金额 160 and 58.5 give 合计 3 and
                // 218.5.
                cnt += Convert.ToInt32(dr["数量"]);

                total += Convert.ToDecimal(dr["金额"]);
            }

            strSB.AppendLine("-----------------------------------------------------------------------------------------");
            strSB.AppendLine("合计: \t\t" + cnt + "\t" + total);
            strSB.AppendLine("---------------付款方式----------------------------------------------");

            // Appends one text line per payment record that GetPays returns for the same bill
            // number.
            foreach (string item in m_BSalePayforDetail.GetPays(printSM.SmallTicketInfo.单号))
            {
                strSB.AppendLine(item);
            }

            printSM.MasterData.AppendLine(strSB.ToString());

            // Layout 1 is the receipt form; GetPrintWorkPaper uses layout 2 for the work paper.
            return printSM.GetPrintContent(1);
        }

        #endregion

        #region GetPrintWorkPaper

        /// <summary>
        /// Builds the work paper for a saved bill; unlike the receipt it stamps today's date, adds
        /// the room and therapist lines, and has no payment section.
        /// </summary>
        public string GetPrintWorkPaper()
        {
            int cnt = 0;
            decimal total = 0;
            PrintSmallTicket printSM = new PrintSmallTicket();
            StringBuilder strSB = new StringBuilder();

            printSM.SmallTicketInfo.单号 = m_SaleMainInfo.流水号;

            DataTable dataTable = m_BSaleMain.Get收银单据(
                printSM.SmallTicketInfo.单号).Tables[0];
            // Converting the short date string back to DateTime drops the time of day, leaving
            // midnight of today.
            printSM.SmallTicketInfo.日期 = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            printSM.SmallTicketInfo.顾客姓名 = m_SaleMainInfo.姓名;

            // Before Save has run, m_room is empty and an underscore is printed in place of a room
            // list.
            if (m_room == string.Empty)
            {
                printSM.SmallTicketInfo.房间号 = "_";
            }
            else
            {
                // button保存_Click builds m_room with a trailing comma per row, and GetString
                // removes repeats and turns commas into spaces.
                printSM.SmallTicketInfo.房间号 = GetString(m_room);
            }

            // Same placeholder rule as the room line, for the employee names collected into
            // m_Therapist during Save.
            if (m_Therapist == string.Empty)
            {
                printSM.SmallTicketInfo.美疗师 = "_";
            }
            else
            {
                printSM.SmallTicketInfo.美疗师 = GetString(m_Therapist);
            }

            strSB.AppendLine("名称\t单价\t数量\t金额");
            strSB.AppendLine("----------------------------------------------------------------------------------------");

            for (int i = 0; i < dataTable.Rows.Count; i++)//开始循环行
            {
                DataRow dr = dataTable.Rows[i];

                strSB.AppendLine(dr["项目名称"].ToString());
                strSB.AppendLine("    \t" + dr["单价"] + "\t" + dr["数量"] + "\t" + dr["金额"]);

                cnt += Convert.ToInt32(dr["数量"]);

                total += Convert.ToDecimal(dr["金额"]);
            }

            strSB.AppendLine("-----------------------------------------------------------------------------------------");
            strSB.AppendLine("合计: \t\t" + cnt + "\t" + total);

            printSM.MasterData.AppendLine(strSB.ToString());

            return printSM.GetPrintContent(2);
        }

        #endregion

        #region GetString

        /// <summary>
        /// Splits a comma list, keeps the first occurrence of each value in order, and joins them
        /// with a space after each. For example "A,B,A," splits into A, B, A and an empty string,
        /// Distinct leaves A, B and the empty string, and the result is "A B  " with two trailing
        /// spaces.
        /// </summary>
        string GetString(string str)
        {
            string returnStr = string.Empty;

            string[] strArray = str.Split(',').Distinct().ToArray();

            for (int i = 0; i < strArray.Length; i++)
            {
                returnStr = returnStr + strArray[i].ToString() + " ";
            }

            return returnStr;
        }

        #endregion

        #region 页面验证

        /// <summary>
        /// Checks run in order (收银单号, then 姓名, then at least one order row), and the first failure
        /// shows a warning, moves focus where there is a field, and returns false.
        /// </summary>
        private bool validateImput()
        {
            bool success = false;

            if (收银单号textBox.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入收银单号", "验证失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                收银单号textBox.Focus();

                return success;
            }

            if (姓名textBox1.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请输入姓名", "验证失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                姓名textBox1.Focus();

                return success;
            }

            // This check also guarantees that m_SaleDetailList[0] exists when checkout later reads
            // the first row's 流水号.
            if (m_SaleDetailList.Count == 0)
            {
                MessageBox.Show("请选择消费的项目或购买的产品", "验证失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return success;
            }

            success = true;

            return success;
        }

        #endregion

        #region 创建散客资料对象

        /// <summary>
        /// Builds a new customer record from the editors; each call creates a new 散客资料Id, and both
        /// save paths copy it into m_MemberInfo.会员ID, so the header and the customer record share
        /// that ID.
        /// </summary>
        private HY散客资料Info CreateHY散客资料InfoFromImput()
        {
            HY散客资料Info model = new HY散客资料Info();

            // The short-date round trip keeps only today's date, with the time set to midnight.
            model.消费时间 = Convert.ToDateTime(DateTime.Now.ToShortDateString());
            model.姓名 = this.姓名textBox1.Text.Trim();
            model.电话 = this.电话textBox1.Text.Trim();
            model.手机 = this.手机textBox1.Text.Trim();
            // 生日DateTimePicker shows a checkbox and starts unchecked, so the birthday is stored
            // only when the user ticks it; otherwise 生日 keeps the model's default.
            if (生日DateTimePicker.Checked)
            {
                model.生日 = Convert.ToDateTime(生日DateTimePicker.Value.ToShortDateString());
            }
            model.血型 = this.血型ComboBox.Text.Trim();
            model.星座 = this.星座ComboBox.Text.Trim();
            model.电子邮件 = this.电子邮件textBox1.Text.Trim();
            model.介绍人 = this.介绍人textBox1.Text.Trim();
            model.顾客来源 = this.顾客来源comboBox1.Text.Trim();
            model.证件类型 = this.证件类型comboBox1.Text.Trim();
            model.证件号码 = this.证件号码textBox1.Text.Trim();
            model.住址 = this.住址textBox1.Text.Trim();
            model.备注 = this.备注textBox1.Text.Trim();
            if (散客radioButton1.Checked)
            {
                model.消费类别 = "散客";
            }
            else if (顾客体验radioButton2.Checked)
            {
                model.消费类别 = "体验";
            }
            if (男radioButton1.Checked)
            {
                model.性别 = "男";
            }
            else if (女radioButton1.Checked)
            {
                model.性别 = "女";
            }
            model.操作员 = Lanvotor.Spa.Bll.SystemSettings.Permissions.UserInfo.用户编号;
            model.分店编号 = Lanvotor.Spa.Bll.SystemSettings.Permissions.EmployeeDetailsInfo.分店编号;
            model.输入时间 = DateTime.Now;
            // A new GUID per call means that saving twice from the same form writes two separate
            // customer records.
            model.散客资料Id = System.Guid.NewGuid();

            return model;
        }

        #endregion

        #region 把数据显示到页面

        /// <summary>
        /// Copies a customer record into the editors; 消费类别 and 性别 set a radio button only for the
        /// literal values the form knows, so any other value leaves the current selection in place.
        /// </summary>
        private void Get散客资料Info(HY散客资料Info model)
        {
            姓名textBox1.Text = model.姓名;
            电话textBox1.Text = model.电话;
            手机textBox1.Text = model.手机;
            // 生日 is nullable, and the picker keeps its current value when no birthday is stored.
            if (model.生日.HasValue)
            {
                生日DateTimePicker.Value = model.生日.Value;
            }
            电子邮件textBox1.Text = model.电子邮件;
            介绍人textBox1.Text = model.介绍人;
            顾客来源comboBox1.Text = model.顾客来源;
            证件类型comboBox1.Text = model.证件类型;
            证件号码textBox1.Text = model.证件号码;
            住址textBox1.Text = model.住址;
            备注textBox1.Text = model.备注;
            if (model.消费类别 == "散客")
            {
                散客radioButton1.Checked = true;
            }
            else if (model.消费类别 == "体验")
            {
                顾客体验radioButton2.Checked = true;
            }

            if (model.性别 == "男")
            {
                男radioButton1.Checked = true;
            }
            else if (model.性别 == "女")
            {
                女radioButton1.Checked = true;
            }
        }
        #endregion

        #region 初始化

        /// <summary>
        /// Clears the order, focus and employee state for a new bill: the row list is emptied in
        /// place so the existing binding stays valid, while the employee table is swapped for a new
        /// Hashtable.
        /// </summary>
        void Initialize()
        {
            bindingSource2.DataSource = null;
            m_FocusedMemberAccountModel = null;
            m_SaleDetailList.Clear();
            OrderInofGridControl.RefreshDataSource();
            m_FocusedRowChangedModel = null;
            m_BindItemBindPrice = 0;
            m_SaleProfitHashTable = new Hashtable();
            if (m_SaleProfitInfoList != null) m_SaleProfitInfoList.Clear();
            saleProfitgridControl3.RefreshDataSource();
        }

        #endregion

        #region 装载订单信息datasource

        void LoadDataSource()
        {
                // Binds the grid to the current m_SaleDetailList object; if the field is later
                // replaced with another list, this must run again for the grid to follow it.
                bindingSourceOrderInfo.DataSource = m_SaleDetailList;
        }

        #endregion

        #region 加载员工业绩

        void LoadSaleProfit(Guid id)
        {
            // The employee grid is bound straight to the list stored in m_SaleProfitHashTable, so
            // records added to or removed from that list show up after RefreshDataSource with no
            // rebinding.
            saleProfitgridControl3.DataSource = GetSaleProfitList(id);
            this.saleProfitgridView3.BestFitColumns();
        }

        /// <summary>
        /// Looks up the employee list for an order row and creates and stores an empty list on
        /// first use, so it never returns null; the local variable hides the field of the same
        /// name.
        /// </summary>
        List<SaleProfitInfo> GetSaleProfitList(Guid id)
        {
            List<SaleProfitInfo> m_SaleProfitInfoList = null;

            if (m_SaleProfitHashTable.ContainsKey(id))
            {
                m_SaleProfitInfoList = m_SaleProfitHashTable[id] as List<SaleProfitInfo>;
            }
            else
            {
                m_SaleProfitInfoList = new List<SaleProfitInfo>();
                m_SaleProfitHashTable.Add(id, m_SaleProfitInfoList);
            }

            return m_SaleProfitInfoList;
        }

        void LoadAllSaleProfitToHashTable()
        {
            // Runs LoadSaleProfit for each row so that every row has an entry in the table; the
            // employee grid ends up bound to the last row's list, or stays unchanged when there
            // are no rows.
            foreach (SaleDetailInfo item in m_SaleDetailList)
            {
                LoadSaleProfit(item.MXGuid);
            }
        }

        /// <summary>
        /// 判断哈希表内是否存在指定的员工业绩
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        bool IsExistOfSaleEmployee(SaleProfitInfo model, Guid id)
        {
            // Returns true when the list stored under id already holds a record with the same
            // 员工编号; the whole table is scanned, and an id with no entry gives false.
            bool success = false;

            foreach (DictionaryEntry item in m_SaleProfitHashTable)
            {
                if ((Guid)item.Key == id)
                {
                    List<SaleProfitInfo> tempList = item.Value as List<SaleProfitInfo>;

                    foreach (SaleProfitInfo m_SaleProfitInfo in tempList)
                    {
                        if (m_SaleProfitInfo.员工编号 == model.员工编号)
                        {
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        #endregion

        #region 设置员工业绩SaleEmployeeModel

        /// <summary>
        /// Fills the shared m_SaleProfitInfo for the focused order row with zero amounts, ratios of
        /// 1, a new YJGUID, today's form date and the picked employee. The field must already hold
        /// an object, and when no row has focus it comes back unchanged.
        /// </summary>
        private SaleProfitInfo SetSaleProfitModel(EmployeeDetailsInfo model)
        {
            if (m_FocusedRowChangedModel != null)
            {
                m_SaleProfitInfo.MXGUID = m_FocusedRowChangedModel.MXGuid;
                // Each call makes a new record key, so calling this twice on the same instance
                // leaves only the second key.
                m_SaleProfitInfo.YJGUID = Guid.NewGuid();
                m_SaleProfitInfo.操作分店 = CommonAttribute.ShopInfo.分店编号;
                m_SaleProfitInfo.产品业绩 = 0;
                m_SaleProfitInfo.独立卡项业绩 = 0;
                m_SaleProfitInfo.服务日期 = this.dateTimePicker开单日期.Value;
                m_SaleProfitInfo.服务提成 = 0;
                m_SaleProfitInfo.付现金业绩 = 0;
                m_SaleProfitInfo.卡扣产品业绩 = 0;
                m_SaleProfitInfo.卡项业绩 = 0;
                m_SaleProfitInfo.流水号 = this.textBox流水号.Text;
                m_SaleProfitInfo.其它业绩 = 0;
                m_SaleProfitInfo.权益卡扣卡卡项 = 0;
                m_SaleProfitInfo.权益卡扣卡消耗 = 0;
                m_SaleProfitInfo.是否点客 = false;
                m_SaleProfitInfo.特殊产品业绩 = 0;
                m_SaleProfitInfo.特殊卡项业绩 = 0;
                m_SaleProfitInfo.特殊消耗业绩 = 0;
                m_SaleProfitInfo.消耗业绩 = 0;
                m_SaleProfitInfo.姓名 = model.姓名;
                // The default ratio of 1 matters later: for commission plans other than 1, the row
                // total times this ratio becomes the employee's 产品业绩 or 付现金业绩 unless a rule
                // changes it.
                m_SaleProfitInfo.业绩比例 = 1;
                m_SaleProfitInfo.员工编号 = model.员工编号;
                m_SaleProfitInfo.职位名称 = model.职位名称;
                m_SaleProfitInfo.状态 = true;
                m_SaleProfitInfo.消耗业绩比例 = 1;
            }

            return m_SaleProfitInfo;
        }

        #endregion

        #region 初始化数据

        private void IntData()
        {
            // An existing bill shows its stored 流水号, 收据单号 and 开单日期, so m_SaleMainInfo must have
            // been supplied through the four-argument constructor.
            if (LoadPay)
            {
                this.textBox流水号.Text = m_SaleMainInfo.流水号.ToString();
                this.收银单号textBox.Text = m_SaleMainInfo.收据单号.ToString();
                this.dateTimePicker开单日期.Value = m_SaleMainInfo.开单日期;
            }
            else
            {
                // A shared billing date, when one is set, overrides the default date of both the
                // bill date and the consumption date pickers.
                if (CommonAttribute.PublicBillingDataTime.HasValue)
                {
                    this.dateTimePicker开单日期.Value =Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
                    this.dateTimePicker1.Value = Convert.ToDateTime(CommonAttribute.PublicBillingDataTime);
                 }

                // A new bill asks the business layer for a new 流水号 based on the current time down
                // to the minute (yyyyMMddHHmm) and the shop's 分店编号.
                this.textBox流水号.Text = new BSaleMain().GetFlowNo(DateTime.Now.ToString("yyyyMMddHHmm"), CommonAttribute.ShopInfo.分店编号);
            }
        }

        #endregion

        /// <summary>
        /// 判断消费项目或产品是否已经存在于销售项目列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="type">消费类型（产品、项目、套餐）</param>
        /// <returns></returns>
        private bool IsExistOfSaleDetailModel(SaleDetailInfo model, ItemType type)
        {
            // Returns true when an existing row has the same 项目编号 and the same IsAdd flag, and the
            // candidate's own 类型 text equals the enum name passed in; the add handlers then warn
            // the user instead of adding a row.
            bool isSuccess = false;

            foreach (SaleDetailInfo item in m_SaleDetailList)
            {
                // The 类型 test reads the candidate model, not the existing item, so for a given
                // call it is either true for every row or for none.
                if (item.项目编号 == model.项目编号 &&
                    model.类型 == type.ToString() &&
                    item.IsAdd == model.IsAdd)
                {
                    isSuccess = true;
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// 判断消费项目或产品是否已经存在于销售项目列表,包括套盒、扣次等类型
        /// </summary>
        /// <param name="model"></param>
        /// <param name="IsAdd"></param>
        /// <returns></returns>
        private bool IsExistOfSaleDetailModel(SaleDetailInfo model, bool IsAdd)
        {
            // Card-bound overload: with IsAdd true any existing row with the same 项目编号 counts as a
            // duplicate, whatever its type; with false it always returns false.
            bool isSuccess = false;

            foreach (SaleDetailInfo item in m_SaleDetailList)
            {
                if (item.项目编号 == model.项目编号 &&
                    IsAdd == true)
                {
                    isSuccess = true;
                }
            }

            return isSuccess;
        }

        #region 创建SaleMainInfo对象

        /// <summary>
        /// Rebuilds m_SaleMainInfo as a new object from m_MemberInfo, the order rows and the header
        /// editors; both save paths fill m_MemberInfo from the customer form before calling this.
        /// </summary>
        private SaleMainInfo SetSaleMainModel()
        {
            m_SaleMainInfo = new SaleMainInfo();
            m_SaleMainInfo.操作员 = CommonAttribute.EmployeeInfo.员工编号;
            m_SaleMainInfo.分店编号 = CommonAttribute.ShopInfo.分店编号;
            m_SaleMainInfo.付现金 = 0;
            m_SaleMainInfo.划卡 = 0;
            m_SaleMainInfo.会员ID = m_MemberInfo.会员ID;
            m_SaleMainInfo.会员编号 = m_MemberInfo.会员编号;
            m_SaleMainInfo.经理授权 = string.Empty;

            // Only rows typed exactly 产品 or 项目 add to 产品消费 or 项目消费; package and card-deduction
            // rows count in neither.
            foreach (SaleDetailInfo item in m_SaleDetailList)
            {
                if (item.类型 == "产品")
                {
                    m_SaleMainInfo.产品消费 += item.合计;
                }

                if (item.类型 == "项目")
                {
                    m_SaleMainInfo.项目消费 += item.合计;
                }
            }

            // 应收款 comes from the grid footer sum of the 合计 column, which is why both click
            // handlers refresh the order grid before this runs; a stale footer would give a stale
            // amount.
            m_SaleMainInfo.应收款 = Convert.ToDecimal(this.合计gridColumn.SummaryItem.SummaryValue);
            m_SaleMainInfo.实收款 = m_SaleMainInfo.应收款;
            m_SaleMainInfo.折扣 = 1;
            m_SaleMainInfo.卡项消费 = 0;
            m_SaleMainInfo.开单日期 = this.dateTimePicker开单日期.Value;
            m_SaleMainInfo.老客 = 0;
            m_SaleMainInfo.流水号 = this.textBox流水号.Text.Trim();
            m_SaleMainInfo.男客 = 0;
            m_SaleMainInfo.女客 = 0;
            m_SaleMainInfo.欠款 = 0;
            m_SaleMainInfo.实收款 = 0;
            m_SaleMainInfo.是否结账 = false;
            m_SaleMainInfo.是否审核 = false;
            m_SaleMainInfo.收据单号 = this.收银单号textBox.Text.Trim();
            m_SaleMainInfo.消费类型 = SellType.会员消费.ToString();
            m_SaleMainInfo.新客 = 0;
            m_SaleMainInfo.姓别 = m_MemberInfo.性别;
            m_SaleMainInfo.姓名 = m_MemberInfo.姓名;
            m_SaleMainInfo.备注 = this.备注textBox1.Text.Trim();

            return m_SaleMainInfo;
        }

        #endregion

        /// <summary>
        /// Stores the list only when the key is new, so a later call for the same MXGuid is ignored
        /// rather than replacing the first list.
        /// </summary>
        private void SetItemConsumeProductList(Guid mxGuid, List<ItemBindProductInfo> itemList)
        {
            if (!m_ItemBindProductHashTable.Contains(mxGuid))
            {
                m_ItemBindProductHashTable.Add(mxGuid, itemList);
            }
        }

        #region 窗体加载事件

        private void FrontOfficeCashierForm_Load(object sender, EventArgs e)
        {
            // IntData must run before LoadDataSource and the room lookup so that the 流水号 and dates
            // are in place before any row is added.
            IntData();
            LoadDataSource();
            Load_床位号();
        }

        #endregion

        #region 保存开单

        /// <summary>
        /// Saves the bill without payment: writes the customer, the header with 是否结账 false, every
        /// row and every employee record, and optionally prints the work paper.
        /// </summary>
        private void button保存_Click(object sender, EventArgs e)
        {
            // Refreshing both grids first makes the 合计 footer sum current before SetSaleMainModel
            // reads it for 应收款.
            OrderInofGridControl.RefreshDataSource();
            saleProfitgridControl3.RefreshDataSource();
            if (!validateImput())
            {
                return;
            }

            HY散客资料Info Customer = CreateHY散客资料InfoFromImput();

            m_MemberInfo.姓名 = Customer.姓名;
            m_MemberInfo.性别 = Customer.性别;
            // The new customer's ID doubles as the member ID on the header, and 会员编号 is the
            // literal 散客 for every bill from this form.
            m_MemberInfo.会员ID = Customer.散客资料Id;
            m_MemberInfo.会员编号 = "散客";

            SetSaleMainModel();

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Writes happen one by one in this order (customer, header, rows, employees); if
                // one throws, the catch reports it and the writes already done stay done.
                m_HY散客资料Bll.Add(Customer);
                BSaleMain m_BSaleMain = new BSaleMain();
                m_BSaleMain.Add(m_SaleMainInfo);


                foreach (SaleDetailInfo item in m_SaleDetailList)
                {
                    BSaleDetail m_BSaleDetail = new BSaleDetail();
                    m_BSaleDetail.Add(item);
                    // Each row's 床位号 is appended with a comma for the work paper; the string is
                    // not reset, so a second save on the same form would append again.
                    m_room = m_room + item.床位号 + ",";
                }

                foreach (DictionaryEntry item in m_SaleProfitHashTable)
                {
                    List<SaleProfitInfo> tempList = item.Value as List<SaleProfitInfo>;

                    foreach (SaleProfitInfo m_SaleProfitInfo in tempList)
                    {
                        // Employee records saved through this path get 状态 false, while the
                        // checkout path keeps the true value set by SetSaleProfitModel.
                        m_SaleProfitInfo.状态 = false;
                        BSaleProfit m_BSaleProfit = new BSaleProfit();
                        m_BSaleProfit.Add(m_SaleProfitInfo);
                        m_Therapist = m_Therapist + m_SaleProfitInfo.姓名 + ",";
                    }

                }
                // The work paper prints only when both the work-ticket and small-ticket settings
                // are on and the user answers Yes.
                if (CommonAttribute.UserSettingsInfo.IsAotoPrintWorkTicket)
                {
                    if (MessageBox.Show("是否打印工作单？","提示",MessageBoxButtons.YesNo
                        ,MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                        {
                            PrintService printService = new PrintService(GetPrintWorkPaper());
                            printService.Print();
                        }
                    }
                }
                MessageBox.Show("数据已成功保存", "保存成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after a successful save; on failure it stays open with its
                // data so the user can try again.
                this.Close();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Checks out the bill: the payment dialog gets the member, the header and the rows, and
        /// only an OK result leads to any database write.
        /// </summary>
        private void button结账_Click(object sender, EventArgs e)
        {
            OrderInofGridControl.RefreshDataSource();
            saleProfitgridControl3.RefreshDataSource();
            if (!validateImput())
            {
                return;
            }

            HY散客资料Info Customer = CreateHY散客资料InfoFromImput();

            m_MemberInfo.姓名 = Customer.姓名;
            m_MemberInfo.性别 = Customer.性别;
            m_MemberInfo.会员ID = Customer.散客资料Id;
            m_MemberInfo.会员编号 = "散客";

            // Header figures are rebuilt from the refreshed grid before the payment dialog sees
            // them.
            SetSaleMainModel();
            PaymentForm payForm = new PaymentForm(m_MemberInfo, m_SaleMainInfo, m_SaleDetailList);

            if (payForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // For an existing bill only the checkout fields and payment details are
                    // written: the first row's 流水号 identifies the bill, and 结账日期 must hold a value
                    // or .Value throws.
                    if (LoadPay)
                    {
                        m_SaleMainInfo.是否结账 = true;
                        // The checkout date, the amount received and the amount owed are read from
                        // m_SaleMainInfo, which the same object was passed to the payment dialog
                        // and reads here afterwards.
                        new BSaleMain().MemberCheckOut(m_SaleDetailList[0].流水号.ToString(), m_SaleMainInfo.结账日期.Value, m_SaleMainInfo.实收款, m_SaleMainInfo.欠款);
                        new BSalePayforDetail().Add(payForm.ReturnedSalePayForDetailModel);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        m_HY散客资料Bll.Add(Customer);
                        BSaleMain m_BSaleMain = new BSaleMain();
                        m_BSaleMain.Add(m_SaleMainInfo);


                        foreach (SaleDetailInfo item in m_SaleDetailList)
                        {
                            BSaleDetail m_BSaleDetail = new BSaleDetail();
                            m_BSaleDetail.Add(item);
                        }

                        foreach (DictionaryEntry item in m_SaleProfitHashTable)
                        {
                            List<SaleProfitInfo> tempList = item.Value as List<SaleProfitInfo>;

                            foreach (SaleProfitInfo m_SaleProfitInfo in tempList)
                            {
                                BSaleProfit m_BSaleProfit = new BSaleProfit();
                                m_BSaleProfit.Add(m_SaleProfitInfo);
                            }

                        }
                        // A new bill is inserted in full (customer, header, rows, employees) and
                        // then the payment details from the dialog.
                        new BSalePayforDetail().Add(payForm.ReturnedSalePayForDetailModel); 
                    }
                    // The receipt is built from the stored bill, so printing must follow the
                    // writes above.
                    if (CommonAttribute.UserSettingsInfo.IsAotoPrintSmallTicket)
                    {
                        Lanvotor.Spa.Utility.PrintService printService =
                            new PrintService(GetPrintContent());
                        printService.Print();
                    }
                    MessageBox.Show("本次业务操作成功!", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("数据保存失败，详细信息: " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                    // The form closes in finally, so it closes after an error message as well as
                    // after success once the payment dialog returned OK.
                    this.Close();
                }
            }
        }

        #region 购买产品

        /// <summary>
        /// Adds one picked product as a new row with quantity 1, no discount and no card deduction,
        /// unless a matching product row is already in the list.
        /// </summary>
        private void BuyProductSimpleButton_Click(object sender, EventArgs e)
        {
            SelectedGoodsForm form = new SelectedGoodsForm(false);

            if (form.ShowDialog() == DialogResult.OK)
            {
                #region 生成销售产品项目
                m_SaleDetailModel = new SaleDetailInfo();

                m_SaleDetailModel.项目ID = form.PublicProductInfo.物品编号ID;
                m_SaleDetailModel.IsAdd = false;
                m_SaleDetailModel.MXGuid = Guid.NewGuid();
                m_SaleDetailModel.备注 = "";
                m_SaleDetailModel.划卡名称 = "";
                m_SaleDetailModel.类型 = "产品";
                m_SaleDetailModel.流水号 = this.textBox流水号.Text;
                m_SaleDetailModel.是否划卡 = false;
                m_SaleDetailModel.是否赠送 = false;
                m_SaleDetailModel.项目编号 = form.PublicProductInfo.物品编号;
                m_SaleDetailModel.项目名称 = form.PublicProductInfo.物品名称;
                m_SaleDetailModel.项目类别 = form.PublicProductInfo.类别名称;
                m_SaleDetailModel.单价 = form.PublicProductInfo.单价;
                m_SaleDetailModel.折扣率 = 1;
                m_SaleDetailModel.刷卡折扣 = 1d;
                m_SaleDetailModel.折扣价 = 0;
                m_SaleDetailModel.数量 = 1;
                m_SaleDetailModel.提成方案 = form.PublicProductInfo.提成方案;
                // Math.Round on a decimal with one digit rounds halves to even: 单价 12.25 gives 合计
                // 12.2 and 12.35 gives 12.4.
                m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 *
                    m_SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailModel.刷卡折扣), 1);
                m_SaleDetailModel.计业绩 = m_SaleDetailModel.合计;

                // A duplicate leaves the list untouched; the user is told to change the quantity
                // of the existing row instead.
                if (!IsExistOfSaleDetailModel(m_SaleDetailModel, ItemType.产品))
                {
                    m_SaleDetailList.Add(m_SaleDetailModel);

                    OrderInofGridControl.RefreshDataSource();
                    OrderInfoGridView.BestFitColumns();
                }
                else
                {
                    MessageBox.Show("您已经购买了该产品，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                #endregion
            }
        }

        #endregion
        #region 购买项目
        /// <summary>
        /// Adds a project row built from the first entry of the picker's selected list only, with
        /// the same defaults and duplicate rule as products.
        /// </summary>
        private void BuyServerSimpleButton_Click(object sender, EventArgs e)
        {
            SelectedItemForm form = new SelectedItemForm(false);

            if (form.ShowDialog() == DialogResult.OK)
            {
                #region 生成销售产品项目
                m_SaleDetailModel = new SaleDetailInfo();

                m_SaleDetailModel.项目ID = form.PublicSelectedItemList[0].项目ID;
                m_SaleDetailModel.IsAdd = false;
                m_SaleDetailModel.MXGuid = Guid.NewGuid();
                m_SaleDetailModel.备注 = "";
                m_SaleDetailModel.划卡名称 = "";
                m_SaleDetailModel.类型 = "项目";
                m_SaleDetailModel.流水号 = this.textBox流水号.Text;
                m_SaleDetailModel.是否划卡 = false;
                m_SaleDetailModel.是否赠送 = false;
                m_SaleDetailModel.项目编号 = form.PublicSelectedItemList[0].项目编号;
                m_SaleDetailModel.项目名称 = form.PublicSelectedItemList[0].项目名称;
                m_SaleDetailModel.项目类别 = form.PublicSelectedItemList[0].类别名称;
                m_SaleDetailModel.单价 = form.PublicSelectedItemList[0].销售单价;
                m_SaleDetailModel.折扣率 = 1;
                m_SaleDetailModel.刷卡折扣 = 1d;
                m_SaleDetailModel.折扣价 = 0;
                m_SaleDetailModel.数量 = 1;
                m_SaleDetailModel.提成方案 = form.PublicSelectedItemList[0].提成方案;
                m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 *
                    m_SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailModel.刷卡折扣), 1);
                m_SaleDetailModel.计业绩 = m_SaleDetailModel.合计;

                if (!IsExistOfSaleDetailModel(m_SaleDetailModel, ItemType.项目))
                {
                    m_SaleDetailList.Add(m_SaleDetailModel);

                    OrderInofGridControl.RefreshDataSource();
                    OrderInfoGridView.BestFitColumns();
                }
                else
                {
                    MessageBox.Show("您已经购买了该项目，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                #endregion
            }
        }

        #endregion


        #region 打折

        /// <summary>
        /// Applies a discount rate from SetSellDiscountForm to the focused row and recomputes 合计
        /// and 计业绩 from it.
        /// </summary>
        private void DisouctSimpleButton_Click(object sender, EventArgs e)
        {
            int RowIndex = OrderInfoGridView.GetDataSourceRowIndex(OrderInfoGridView.FocusedRowHandle);

            if (RowIndex >= 0)
            {
                // Card-deduction rows (IsAdd) and gift rows are refused before the discount dialog
                // opens.
                if (m_SaleDetailList[RowIndex].IsAdd)
                {
                    MessageBox.Show("扣卡项目不允许打折!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (m_SaleDetailList[RowIndex].是否赠送)
                {
                    MessageBox.Show("赠送项目不可打折!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SetSellDiscountForm frm = new SetSellDiscountForm(m_SaleDetailList[RowIndex].单价);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_SaleDetailList[RowIndex].折扣率 = frm.GetDiscount();
                    // For example 单价 200, 折扣率 0.8, 数量 1 and 刷卡折扣 1 give 合计 160.0.
                    m_SaleDetailList[RowIndex].合计 = Math.Round(m_SaleDetailList[RowIndex].单价 * m_SaleDetailList[RowIndex].折扣率 *
                    m_SaleDetailList[RowIndex].数量 * Convert.ToDecimal(m_SaleDetailList[RowIndex].刷卡折扣), 1);
                    m_SaleDetailList[RowIndex].计业绩 = m_SaleDetailList[RowIndex].合计;
                    OrderInofGridControl.RefreshDataSource();
                }
            }
        }

        #endregion

        #region 删除订单一行

        /// <summary>
        /// Removes the focused order row together with its employee list.
        /// </summary>
        private void DeleteItemSimpleButton_Click(object sender, EventArgs e)
        {
            int rowIndex = OrderInfoGridView.GetDataSourceRowIndex(OrderInfoGridView.FocusedRowHandle);

            if (rowIndex >= 0)
            {
                // The employee entry is removed by the row's MXGuid before RemoveAt, because after
                // removal the same index points at a different row.
                m_SaleProfitHashTable.Remove(m_SaleDetailList[rowIndex].MXGuid);

                m_SaleDetailList.RemoveAt(rowIndex);

                // After the last row is gone, the employee grid is unbound and focus is cleared so
                // that the employee buttons refuse to act.
                if (m_SaleDetailList.Count == 0)
                {
                    saleProfitgridControl3.DataSource = null;

                    m_FocusedRowChangedModel = null;
                }

                OrderInofGridControl.RefreshDataSource();
                saleProfitgridControl3.RefreshDataSource();

            }
        }

        #endregion

        #region 配料SimpleButton_Click

        /// <summary>
        /// Opens the ingredient dialog for the focused project, passing any DataSet already cached
        /// for its 项目ID.
        /// </summary>
        private void simpleButton配料_Click(object sender, EventArgs e)
        {
            int rowIndex = OrderInfoGridView.GetDataSourceRowIndex(OrderInfoGridView.FocusedRowHandle);

            if (rowIndex >= 0)
            {
                SaleDetailInfo item = m_SaleDetailList[rowIndex];

                DataSet ds = Get配料(item.项目ID);

                项目扣配料Form frm = new 项目扣配料Form(item, ds);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A DataSet is cached only when none existed, so after the first OK the table
                    // keeps the DataSet first handed to the dialog.
                    if (ds == null)
                    {
                        m_配料Hashtable.Add(item.项目ID, frm.项目扣配料DataSet);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要配料的的项目", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #endregion

        #region 仪器simpleButton仪器_Click

        private void simpleButton仪器_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 员工业绩处理

        #region 添加员工业绩 button添加员工_Click
        /// <summary>
        /// Adds the picked employee to the focused row and computes the commission and performance
        /// figures for the row's 提成方案; the same employee cannot be added twice to one row.
        /// </summary>
        private void button添加员工_Click(object sender, EventArgs e)
        {


            if (m_FocusedRowChangedModel == null)
            {
                MessageBox.Show("请先选择消费项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SelectedEmployeeForm m_SelectedEmployeeForm = new SelectedEmployeeForm();

            if (m_SelectedEmployeeForm.ShowDialog() == DialogResult.OK)
            {
                // A new record each time keeps the object stored in an earlier list from being
                // reused when SetSaleProfitModel fills the shared field.
                m_SaleProfitInfo = new SaleProfitInfo();

                // Fetching the list here also creates an empty entry for the row when none exists,
                // so the duplicate check and the later Add use the same list.
                m_SaleProfitInfoList = GetSaleProfitList(m_FocusedRowChangedModel.MXGuid);

                // Both this call and the one below fill the same m_SaleProfitInfo instance; the
                // first only gives the duplicate check an 员工编号, and the second resets the fields
                // and assigns a new YJGUID.
                SaleProfitInfo m_SaleProfitInfo1 = SetSaleProfitModel(m_SelectedEmployeeForm.SelectedEmployeeDetailsInfo);

                if (!IsExistOfSaleEmployee(m_SaleProfitInfo1, m_FocusedRowChangedModel.MXGuid))
                {
                    m_SaleProfitInfo = SetSaleProfitModel(m_SelectedEmployeeForm.SelectedEmployeeDetailsInfo);

                    // Plan 1 reads BSalesCommission rules by the row's 项目ID as TCGUID; any other
                    // plan reads BSalesCommission2 rules by XMGUID.
                    if (m_FocusedRowChangedModel.提成方案 == 1)
                    {
                        m_SalesCommissionList = new BSalesCommission().GetModelList(string.Format(" AND TCGUID='{0}'", m_FocusedRowChangedModel.项目ID));

                        // For a gift row the rule matching the employee's 职位名称 sets 服务提成 to its
                        // 赠送提成 value, and the performance ratio is set to 0.
                        if (m_FocusedRowChangedModel.是否赠送)
                        {
                            foreach (SalesCommissionInfo item in m_SalesCommissionList)
                            {
                                SalesCommissionInfo m_Item = item;

                                if (m_SaleProfitInfo.职位名称 == m_Item.职位名称)
                                {
                                    m_SaleProfitInfo.服务提成 = m_Item.赠送提成;
                                }
                            }

                            m_SaleProfitInfo.业绩比例 = 0;
                        }
                        else
                        {
                            // Becomes true when any rule matches the employee's 职位名称; without a
                            // match the whole row total is credited as performance below.
                            bool isSuccess = false;

                            foreach (SalesCommissionInfo item in m_SalesCommissionList)
                            {
                                SalesCommissionInfo m_Item = item;

                                if (m_SaleProfitInfo.职位名称 == m_Item.职位名称)
                                {
                                    // 销售比例 takes a percentage of the row total. For example 合计 180
                                    // and 业绩值 30 give 业绩比例 0.3 and, for a project row, 付现金业绩 54;
                                    // values outside (0, 100] are ignored.
                                    if ("销售比例".Equals(m_Item.业绩方式))
                                    {
                                        if (m_Item.业绩值 > 0 && m_Item.业绩值 <= 100)
                                        {
                                            m_SaleProfitInfo.业绩比例 = m_Item.业绩值 / 100;

                                            if (m_FocusedRowChangedModel.类型 == "产品")
                                            {
                                                m_SaleProfitInfo.产品业绩 =
                                                    m_FocusedRowChangedModel.合计 * m_Item.业绩值 / 100;
                                            }

                                            if (m_FocusedRowChangedModel.类型 == "项目")
                                            {
                                                m_SaleProfitInfo.付现金业绩 =
                                                    m_FocusedRowChangedModel.合计 * m_Item.业绩值 / 100;
                                            }
                                        }
                                    }

                                    // 单价比例 uses the unit price instead of the row total: 单价 200
                                    // with 业绩值 30 gives 60, whatever the quantity or discount.
                                    if ("单价比例".Equals(m_Item.业绩方式))
                                    {
                                        if (m_Item.业绩值 > 0 && m_Item.业绩值 <= 100)
                                        {
                                            m_SaleProfitInfo.业绩比例 = m_Item.业绩值 / 100;

                                            if (m_FocusedRowChangedModel.类型 == "产品")
                                            {
                                                m_SaleProfitInfo.产品业绩 =
                                                    m_FocusedRowChangedModel.单价 * m_Item.业绩值 / 100;
                                            }

                                            if (m_FocusedRowChangedModel.类型 == "项目")
                                            {
                                                m_SaleProfitInfo.付现金业绩 =
                                                    m_FocusedRowChangedModel.单价 * m_Item.业绩值 / 100;
                                            }
                                        }
                                    }

                                    // 固定金额 credits 业绩值 itself to 产品业绩 or 付现金业绩 and leaves 业绩比例 at
                                    // its default of 1.
                                    if ("固定金额".Equals(m_Item.业绩方式))
                                    {
                                        if (m_FocusedRowChangedModel.类型 == "产品")
                                        {
                                            m_SaleProfitInfo.产品业绩 = m_Item.业绩值;
                                        }

                                        if (m_FocusedRowChangedModel.类型 == "项目")
                                        {
                                            m_SaleProfitInfo.付现金业绩 = m_Item.业绩值;
                                        }
                                    }

                                    // Commission follows the same three methods through 提成方式 and
                                    // 提成值: 合计 180 with a 10 percent 销售比例 rule gives 服务提成 18.
                                    if ("销售比例".Equals(m_Item.提成方式))
                                    {
                                        if (m_Item.提成值 > 0 && m_Item.提成值 <= 100)
                                        {
                                            m_SaleProfitInfo.服务提成 = (m_FocusedRowChangedModel.合计 * m_Item.提成值 / 100);
                                        }
                                    }

                                    if ("单价比例".Equals(m_Item.提成方式))
                                    {
                                        if (m_Item.提成值 > 0 && m_Item.提成值 <= 100)
                                        {
                                            m_SaleProfitInfo.服务提成 = (m_FocusedRowChangedModel.单价 * m_Item.提成值 / 100);
                                        }
                                    }

                                    if ("固定金额".Equals(m_Item.提成方式))
                                    {
                                        m_SaleProfitInfo.服务提成 = m_Item.提成值;
                                    }
                                    isSuccess = true;
                                }
                            }

                            // With no rule for the employee's position, the full 合计 goes to 产品业绩
                            // for product rows or to 付现金业绩 for project rows.
                            if (!isSuccess)
                            {
                                if (m_FocusedRowChangedModel.类型 == "产品")
                                {
                                    m_SaleProfitInfo.产品业绩 = m_FocusedRowChangedModel.合计;
                                }

                                if (m_FocusedRowChangedModel.类型 == "项目")
                                {
                                    m_SaleProfitInfo.付现金业绩 = m_FocusedRowChangedModel.合计;
                                }
                            }
                        }
                    }
                    else
                    {
                        m_SalesCommissionTwoList = new BSalesCommission2().GetModelList(
                            string.Format(" AND XMGUID='{0}'", m_FocusedRowChangedModel.项目ID));

                        if (m_FocusedRowChangedModel.是否赠送)
                        {
                            foreach (SalesCommissionTwoInfo item in m_SalesCommissionTwoList)
                            {
                                SalesCommissionTwoInfo m_Item = item;

                                if (m_SaleProfitInfo.职位名称 == m_Item.职位名称)
                                {
                                    m_SaleProfitInfo.服务提成 = Convert.ToDecimal(m_Item.赠送提成);
                                }
                            }

                            m_SaleProfitInfo.业绩比例 = 0;
                        }
                        else
                        {
                            foreach (SalesCommissionTwoInfo item in m_SalesCommissionTwoList)
                            {
                                SalesCommissionTwoInfo m_Item = item;

                                if (m_SaleProfitInfo.职位名称 == m_Item.职位名称)
                                {
                                    // A 销售业绩比例 strictly between 0 and 1 replaces the default ratio
                                    // of 1; other values leave 1 in place.
                                    if (m_Item.销售业绩比例 > 0 && m_Item.销售业绩比例 < 1)
                                    {
                                        m_SaleProfitInfo.业绩比例 = Convert.ToDecimal(m_Item.销售业绩比例);
                                    }

                                    // A fixed commission above zero takes priority; otherwise the
                                    // commission is taken from one of three tiers chosen by the
                                    // row's discount rate.
                                    if (m_Item.固定提成 > 0)
                                    {
                                        m_SaleProfitInfo.服务提成 = Convert.ToDecimal(m_Item.固定提成);
                                    }
                                    else
                                    {
                                        // Tiers: 折扣率 in (0, 0.45] uses Value1, (0.45, 0.80] uses
                                        // Value2, and above 0.80 uses Value3; for example 0.6
                                        // picks Value2, and a rate of 0 picks none.
                                        if (m_FocusedRowChangedModel.折扣率 > 0 &&
                                            m_FocusedRowChangedModel.折扣率 <= 0.45M)
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(m_Item.Value1);
                                        }

                                        if (m_FocusedRowChangedModel.折扣率 > 0.45M &&
                                            m_FocusedRowChangedModel.折扣率 <= 0.80M)
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(m_Item.Value2);
                                        }

                                        if (m_FocusedRowChangedModel.折扣率 > 0.80M)
                                        {
                                            m_SaleProfitInfo.服务提成 = Convert.ToDecimal(m_Item.Value3);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // For plans other than 1, performance is always recomputed here as 合计 times
                    // 业绩比例: 合计 300 with ratio 0.5 gives 150, and a gift row, whose ratio is 0,
                    // gives 0.
                    if (m_FocusedRowChangedModel.提成方案 != 1 && m_FocusedRowChangedModel.类型 == "产品")
                    {
                        m_SaleProfitInfo.产品业绩 = m_FocusedRowChangedModel.合计 * m_SaleProfitInfo.业绩比例;
                    }

                    if (m_FocusedRowChangedModel.提成方案 != 1 && m_FocusedRowChangedModel.类型 == "项目")
                    {
                        m_SaleProfitInfo.付现金业绩 = m_FocusedRowChangedModel.合计 * m_SaleProfitInfo.业绩比例;
                    }

                    // Adding to the list stored in m_SaleProfitHashTable updates the bound
                    // employee grid and the data later saved.
                    m_SaleProfitInfoList.Add(m_SaleProfitInfo);
                    saleProfitgridControl3.RefreshDataSource();
                    this.saleProfitgridView3.BestFitColumns();

                    // Focus moves to the new last record so the user sees the employee just added.
                    if (m_SaleProfitInfoList != null)
                    {
                        this.saleProfitgridView3.FocusedRowHandle = m_SaleProfitInfoList.Count - 1;
                    }
                }
                else
                {
                    MessageBox.Show("您已经添加了该销售员工!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

        #endregion
        /// <summary>
        /// Deletes the focused employee record from the list of the focused order row.
        /// </summary>
        private void button删除员工_Click(object sender, EventArgs e)
        {
            // The index comes from the employee grid, which is bound to the list for the focused
            // order row, so it indexes the list fetched below.
            int rowIndex = CommonMethod.GetDataSourceRowIndex(saleProfitgridView3);

            if (rowIndex >= 0 && m_FocusedRowChangedModel != null)
            {
                m_SaleProfitInfoList = GetSaleProfitList(m_FocusedRowChangedModel.MXGuid);
                m_SaleProfitInfoList.RemoveAt(rowIndex);
                saleProfitgridControl3.RefreshDataSource();
                this.saleProfitgridView3.BestFitColumns();
            }
            else
            {
                MessageBox.Show("请选择要删除的员工业绩", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 关闭窗体事件

        private void button关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        #region 快速编辑项目或产品
        /// <summary>
        /// After the item edit dialog returns OK, recomputes the discount fields and 合计 of the
        /// double-clicked row from its gift and card settings.
        /// </summary>
        private void OrderInfoGridView_DoubleClick(object sender, EventArgs e)
        {
            #region index < 0

            int index = OrderInfoGridView.GetDataSourceRowIndex(OrderInfoGridView.FocusedRowHandle);

            if (index < 0)
            {
                return;
            }

            #endregion

            // The dialog receives the row object itself, and the quantity used below is read from
            // the dialog's _SaleDetailModel.
            FrontOfficeItemEditForm FrontOfficeItemEditForm =
                new FrontOfficeItemEditForm(m_SaleDetailList[index]);

            if (FrontOfficeItemEditForm.ShowDialog() == DialogResult.OK)
            {
                // A gift row totals 0 either way: with no card 折扣率 becomes 0, and with a card 刷卡折扣
                // becomes 0.
                if (m_SaleDetailList[index].是否赠送)
                {
                    if (m_SaleDetailList[index].划卡名称 == string.Empty)
                    {
                        m_SaleDetailList[index].刷卡折扣 = 1d;
                        m_SaleDetailList[index].折扣率 = 0;
                    }
                    else
                    {
                        m_SaleDetailList[index].刷卡折扣 = 0d;
                        m_SaleDetailList[index].折扣率 = 1;
                    }
                }
                else
                {
                    // With no card, both discount factors reset to 1, so 合计 is 单价 times quantity.
                    if (m_SaleDetailList[index].划卡名称 == string.Empty)
                    {
                        m_SaleDetailList[index].刷卡折扣 = 1d;
                        m_SaleDetailList[index].折扣率 = 1;
                    }
                    else
                    {
                        // A card row not yet marked IsAdd takes the card's product or project
                        // discount, read from the row's MemberAccountInfo, so that object must be
                        // set.
                        if (m_SaleDetailList[index].IsAdd==false)
                        {
                            if (m_SaleDetailList[index].类型 == "产品")
                            {
                                m_SaleDetailList[index].刷卡折扣 = Convert.ToDouble(
                                    m_SaleDetailList[index].MemberAccountInfo.产品折扣);
                            }

                            if (m_SaleDetailList[index].类型 == "项目")
                            {
                                m_SaleDetailList[index].刷卡折扣 = Convert.ToDouble(
                                     m_SaleDetailList[index].MemberAccountInfo.项目折扣);
                            }
                            // A bound price turns into a rate against the unit price rounded to
                            // three places: bound price 150 and 单价 200 give 折扣率 0.75.
                            if (m_BindItemBindPrice > 0)
                            {
                                m_SaleDetailList[index].折扣率 = Math.Round(m_BindItemBindPrice
                                / m_SaleDetailList[index].单价, 3);
                            }
                            else
                            {
                                m_SaleDetailList[index].折扣率 = 1;
                            }
                        }
                    }
                }

                // A row with its own 绑定价 ignores both discount factors: 绑定价 45 and quantity 3 give
                // 合计 135.0.
                if (m_SaleDetailList[index].绑定价 > 0)
                {
                    m_SaleDetailList[index].合计 = Math.Round(Convert.ToDecimal(m_SaleDetailList[index].绑定价) *
                        FrontOfficeItemEditForm._SaleDetailModel.数量, 1);
                }
                else
                {
                    m_SaleDetailList[index].合计 = Math.Round(m_SaleDetailList[index].单价 * m_SaleDetailList[index].折扣率 *
                        FrontOfficeItemEditForm._SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailList[index].刷卡折扣), 1);
                }

                m_SaleDetailList[index].计业绩 = m_SaleDetailList[index].合计;
                OrderInofGridControl.RefreshDataSource();
                OrderInfoGridView.BestFitColumns();
            }
        }

        #endregion

        /// <summary>
        /// Adds a row that deducts a project or product bound to the focused member card;
        /// m_FocusedMemberAccountModel must be set, since its 套餐名称, 会员账户ID and discounts are read
        /// directly.
        /// </summary>
        private void AddBindItemToOrder(MemberAccountBindItemInfo model)
        {
            m_SaleDetailModel = new SaleDetailInfo();
            m_SaleDetailModel.MemberAccountBindItemID = model.会员账户绑定项目ID;
            m_SaleDetailModel.项目ID = model.项目ID;
            m_SaleDetailModel.IsAdd = true;
            // The card object is kept on the row so that the double-click edit can read its
            // product and project discounts later.
            m_SaleDetailModel.MemberAccountInfo = m_FocusedMemberAccountModel;
            m_SaleDetailModel.MXGuid = Guid.NewGuid();
            m_SaleDetailModel.备注 = "";
            m_SaleDetailModel.划卡名称 = m_FocusedMemberAccountModel.套餐名称;
            m_SaleDetailModel.类型 = model.类型;
            m_SaleDetailModel.流水号 = this.textBox流水号.Text;
            m_SaleDetailModel.是否划卡 = true;
            m_SaleDetailModel.划卡GUID = m_FocusedMemberAccountModel.会员账户ID;
            m_SaleDetailModel.是否赠送 = model.是否赠送;
            m_SaleDetailModel.项目编号 = model.项目编号;
            m_SaleDetailModel.项目名称 = model.项目名称;
            m_SaleDetailModel.项目类别 = model.项目类别;
            m_SaleDetailModel.单价 = model.单价;

            // With a bound price the rate is bound price over unit price (120 over 160 gives
            // 0.75); without one the rate is 1 and the card's discount for the row's 类型 applies
            // instead.
            if (model.绑定价 > 0)
            {
                m_SaleDetailModel.折扣率 = Math.Round(model.绑定价 / m_SaleDetailModel.单价, 3);
            }
            else
            {
                m_SaleDetailModel.折扣率 = 1;

                if (model.类型 == "产品")
                {
                    m_SaleDetailModel.刷卡折扣 = Convert.ToDouble(m_FocusedMemberAccountModel.产品折扣);

                }

                if (model.类型 == "项目")
                {
                    m_SaleDetailModel.刷卡折扣 = Convert.ToDouble(m_FocusedMemberAccountModel.项目折扣);

                }
            }
            m_SaleDetailModel.折扣价 = 0;

            // A gift binding sets 刷卡折扣 to 0, so its 合计 comes out as 0.
            if (model.是否赠送)
            {
                m_SaleDetailModel.刷卡折扣 = 0d;
            }

            m_SaleDetailModel.数量 = 1;
            m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 *
                m_SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailModel.刷卡折扣), 1);

            // Any existing row with the same 项目编号 blocks the add, whatever its type.
            if (!IsExistOfSaleDetailModel(m_SaleDetailModel, true))
            {
                m_SaleDetailList.Add(m_SaleDetailModel);
                OrderInofGridControl.RefreshDataSource();
                OrderInfoGridView.BestFitColumns();
            }
            else
            {
                MessageBox.Show("您已经购买了该产品，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Adds a count-deduction product from a card as a 扣次产品 row, priced only by its bound price
        /// and keeping the remaining count for display.
        /// </summary>
        private void AddBindProductToOrder(MemberAccountBindProductInfo model)
        {
            m_SaleDetailModel = new SaleDetailInfo();
            m_SaleDetailModel.IsAdd = true;
            m_SaleDetailModel.MXGuid = Guid.NewGuid();
            m_SaleDetailModel.备注 = "";
            m_SaleDetailModel.划卡名称 = model.产品名称;
            m_SaleDetailModel.类型 = "扣次产品";
            m_SaleDetailModel.流水号 = this.textBox流水号.Text;
            m_SaleDetailModel.是否划卡 = true;
            m_SaleDetailModel.划卡GUID = model.ID;
            m_SaleDetailModel.是否赠送 = model.是否赠送;
            m_SaleDetailModel.项目编号 = model.产品编号;
            m_SaleDetailModel.项目名称 = model.产品名称;
            m_SaleDetailModel.项目类别 = model.类别名称;
            m_SaleDetailModel.单价 = Convert.ToDecimal(model.单价);
            m_SaleDetailModel.绑定价 = model.绑定价;
            m_SaleDetailModel.折扣率 = 1;
            m_SaleDetailModel.刷卡折扣 = 1d;
            m_SaleDetailModel.折扣价 = 0;

            if (model.是否赠送)
            {
                m_SaleDetailModel.刷卡折扣 = 0d;
            }

            m_SaleDetailModel.数量 = 1;
            // 合计 is the bound price times quantity rounded to one decimal, so the discount
            // factors, including the gift zero set above, do not change it.
            m_SaleDetailModel.合计 = Math.Round(Convert.ToDecimal(m_SaleDetailModel.绑定价) *
                m_SaleDetailModel.数量, 1);
            m_SaleDetailModel.会员账户绑定产品账户ID = model.ID;
            m_SaleDetailModel.套合 = true;
            m_SaleDetailModel.剩余次数 = model.剩余次数;
            m_SaleDetailModel.扣套合 = true;

            if (!IsExistOfSaleDetailModel(m_SaleDetailModel, true))
            {
                m_SaleDetailList.Add(m_SaleDetailModel);
                OrderInofGridControl.RefreshDataSource();
                OrderInfoGridView.BestFitColumns();
            }
            else
            {
                MessageBox.Show("您已经购买了该产品，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Decides whether a row may be charged to a card: true when the card has no non-gift bound
        /// projects, or when one of them has the row's 项目ID.
        /// </summary>
        private bool JudgeItemIsPushCard(SaleDetailInfo Smodel, MemberAccountInfo Mmodel)
        {

            bool judgeResult = false;

            List<MemberAccountBindItemInfo> list = new List<MemberAccountBindItemInfo>();

            // Only bindings of this card with 是否赠送=0 are read.
            list = new BMemberAccountBindItem().GetModelList(
                string.Format(" AND 会员账户ID='{0}' AND 是否赠送=0", Mmodel.会员账户ID));

            if (list.Count == 0)
            {
                judgeResult = true;
            }

            if (list.Count > 0)
            {
                foreach (MemberAccountBindItemInfo item in list)
                {
                    if (Smodel.项目ID == item.项目ID)
                    {
                        judgeResult = true;
                        // On a match the bound price and binding ID are kept in fields; if several
                        // bindings match, the last one read wins.
                        m_BindItemBindPrice = item.绑定价;
                        m_BindItemGUID = item.会员账户绑定项目ID;
                    }
                }
            }

            return judgeResult;
        }

        #region 设置每行显示

        private void OrderInfoGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int RowIndex = CommonMethod.GetDataSourceRowIndex(this.OrderInfoGridView);

            if (RowIndex >= 0)
            {
            }
        }

        #endregion

        #region 刷新数据
        /// <summary>
        /// Refreshes the order grid from m_SaleDetailList and refits its columns; used by the
        /// context menu item and by F5.
        /// </summary>
        void RefreshData()
        {
            this.OrderInofGridControl.RefreshDataSource();
            this.OrderInfoGridView.BestFitColumns();
        }
        #endregion

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void FrontOfficeCashierForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshData();
            }
        }

        /// <summary>
        /// Tracks the focused order row: sets m_FocusedRowChangedModel, binds the employee grid to
        /// that row's list, and shows the 配料 button only for project rows.
        /// </summary>
        private void OrderInfoGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowIndex = Lanvotor.Spa.ControlLibrary.CommonMethod.GetDataSourceRowIndex(this.OrderInfoGridView);

            // A negative index means no data row has focus, so the ingredient button is hidden and
            // the focused model is cleared.
            if (rowIndex >= 0)
            {
                m_FocusedRowChangedModel = m_SaleDetailList[rowIndex];
                // This also creates an empty employee list for the row if it had none.
                LoadSaleProfit(m_SaleDetailList[rowIndex].MXGuid);

                if (m_SaleDetailList[rowIndex].类型 == "项目")
                {
                    配料SimpleButton.Visible = true;
                }
                else
                {
                    配料SimpleButton.Visible = false;
                }
            }
            else
            {
                配料SimpleButton.Visible = false;
                m_FocusedRowChangedModel = null;
            }
        }

        private void 项目配料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = Lanvotor.Spa.ControlLibrary.CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);

            if (rowIndex >= 0)
            {
            }
        }

        private void 仪器记录F3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = Lanvotor.Spa.ControlLibrary.CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);

            if (rowIndex >= 0)
            {
            }
        }

        private void OrderInfoGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            object cellValue = this.OrderInfoGridView.GetRowCellValue(e.RowHandle, e.Column);

            // Only a column whose FieldName is 计现金金额 gets the appEditColor colours; other cells
            // keep their column appearance.
            if (e.Column.FieldName == "计现金金额")
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appEditColor);
            }
        }

        #region simpleButtonProductPackage_Click

        /// <summary>
        /// Adds a package (套餐) row from SelectedProductPackage, with the same defaults, rounding
        /// and duplicate check as products and projects.
        /// </summary>
        private void simpleButtonProductPackage_Click(object sender, EventArgs e)
        {
            SelectedProductPackage form = new SelectedProductPackage();

            if (form.ShowDialog() == DialogResult.OK)
            {
                #region 生成销售产品项目
                m_SaleDetailModel = new SaleDetailInfo();

                // The package ID goes into 项目ID and the package number into 项目编号, so the duplicate
                // check compares package numbers with the 项目编号 of other rows.
                m_SaleDetailModel.项目ID = form.m_PublickPackage.套餐ID;
                m_SaleDetailModel.IsAdd = false;
                m_SaleDetailModel.MXGuid = Guid.NewGuid();
                m_SaleDetailModel.备注 = "";
                m_SaleDetailModel.划卡名称 = "";
                m_SaleDetailModel.类型 = "套餐";
                m_SaleDetailModel.流水号 = this.textBox流水号.Text;
                m_SaleDetailModel.是否划卡 = false;
                m_SaleDetailModel.是否赠送 = false;
                m_SaleDetailModel.项目编号 = form.m_PublickPackage.套餐编号;
                m_SaleDetailModel.项目名称 = form.m_PublickPackage.套餐名称;
                m_SaleDetailModel.项目类别 = form.m_PublickPackage.类别名称;
                m_SaleDetailModel.单价 = form.m_PublickPackage.价格;
                m_SaleDetailModel.折扣率 = 1;
                m_SaleDetailModel.刷卡折扣 = 1d;
                m_SaleDetailModel.折扣价 = 0;
                m_SaleDetailModel.数量 = 1;
                m_SaleDetailModel.提成方案 = form.m_PublickPackage.提成方案;
                m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 *
                    m_SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailModel.刷卡折扣), 1);
                m_SaleDetailModel.计业绩 = m_SaleDetailModel.合计;

                // The 套餐 type makes this row count in neither 产品消费 nor 项目消费 when SetSaleMainModel
                // sums the header.
                if (!IsExistOfSaleDetailModel(m_SaleDetailModel, ItemType.套餐))
                {
                    m_SaleDetailList.Add(m_SaleDetailModel);

                    OrderInofGridControl.RefreshDataSource();
                    OrderInfoGridView.BestFitColumns();
                }
                else
                {
                    MessageBox.Show("您已经购买了该项目，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                #endregion
            }
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container that owns the context menu and the binding sources created in
        /// InitializeComponent, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(true); the base class then
        /// releases the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, binds the order grid to bindingSourceOrderInfo and
        /// wires every event handler used above; code that reads a control must run after this
        /// call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashRegisterDocumentForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.收银单号textBox = new System.Windows.Forms.TextBox();
            this.button关闭 = new System.Windows.Forms.Button();
            this.button结账 = new System.Windows.Forms.Button();
            this.button保存 = new System.Windows.Forms.Button();
            this.dateTimePicker开单日期 = new System.Windows.Forms.DateTimePicker();
            this.textBox流水号 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.OrderInofGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStripOrderGridView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.项目配料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.仪器记录F3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourceOrderInfo = new System.Windows.Forms.BindingSource(this.components);
            this.OrderInfoGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.是否赠送gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.类型gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.项目编号gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.项目名称gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.项目类别gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.单价gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.折扣率gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.数量gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.合计gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.划卡名称gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.计现金金额gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.计消耗gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.床位号_RepositoryItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.备注gridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton仪器 = new DevExpress.XtraEditors.SimpleButton();
            this.配料SimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DeleteItemSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BuyProductSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.BuyServerSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DisouctSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.button删除员工业绩 = new System.Windows.Forms.Button();
            this.button添加员工业绩 = new System.Windows.Forms.Button();
            this.saleProfitgridControl3 = new DevExpress.XtraGrid.GridControl();
            this.saleProfitgridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn员工编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn姓名 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn职位名称 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn是否点客 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩比例 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn服务提成 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn消耗业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn付现金业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡项业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn卡扣产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊产品业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn特殊消耗业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn权益卡扣卡卡项 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn其它业绩 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.散客资料groupBox1 = new System.Windows.Forms.GroupBox();
            this.星座ComboBox = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.血型ComboBox = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.生日DateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.备注textBox1 = new System.Windows.Forms.TextBox();
            this.住址textBox1 = new System.Windows.Forms.TextBox();
            this.证件号码textBox1 = new System.Windows.Forms.TextBox();
            this.证件类型comboBox1 = new System.Windows.Forms.ComboBox();
            this.顾客来源comboBox1 = new System.Windows.Forms.ComboBox();
            this.介绍人textBox1 = new System.Windows.Forms.TextBox();
            this.电子邮件textBox1 = new System.Windows.Forms.TextBox();
            this.手机textBox1 = new System.Windows.Forms.TextBox();
            this.电话textBox1 = new System.Windows.Forms.TextBox();
            this.姓名textBox1 = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.性别groupBox1 = new System.Windows.Forms.GroupBox();
            this.女radioButton1 = new System.Windows.Forms.RadioButton();
            this.男radioButton1 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.消费类别groupBox1 = new System.Windows.Forms.GroupBox();
            this.顾客体验radioButton2 = new System.Windows.Forms.RadioButton();
            this.散客radioButton1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.消费项目groupBox1 = new System.Windows.Forms.GroupBox();
            this.操作功能panel2 = new System.Windows.Forms.Panel();
            this.simpleButtonProductPackage = new DevExpress.XtraEditors.SimpleButton();
            this.label17 = new System.Windows.Forms.Label();
            this.员工业绩groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInofGridControl)).BeginInit();
            this.contextMenuStripOrderGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfoGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.床位号_RepositoryItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleProfitgridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleProfitgridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.散客资料groupBox1.SuspendLayout();
            this.性别groupBox1.SuspendLayout();
            this.消费类别groupBox1.SuspendLayout();
            this.消费项目groupBox1.SuspendLayout();
            this.操作功能panel2.SuspendLayout();
            this.员工业绩groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.收银单号textBox);
            this.panel1.Controls.Add(this.button关闭);
            this.panel1.Controls.Add(this.button结账);
            this.panel1.Controls.Add(this.button保存);
            this.panel1.Controls.Add(this.dateTimePicker开单日期);
            this.panel1.Controls.Add(this.textBox流水号);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 46);
            this.panel1.TabIndex = 0;
            // 
            // 收银单号textBox
            // 
            this.收银单号textBox.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.收银单号textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.收银单号textBox.Location = new System.Drawing.Point(455, 7);
            this.收银单号textBox.Name = "收银单号textBox";
            this.收银单号textBox.Size = new System.Drawing.Size(119, 21);
            this.收银单号textBox.TabIndex = 2;
            // 
            // button关闭
            // 
            this.button关闭.Location = new System.Drawing.Point(755, 6);
            this.button关闭.Name = "button关闭";
            this.button关闭.Size = new System.Drawing.Size(75, 23);
            this.button关闭.TabIndex = 5;
            this.button关闭.Text = "关闭";
            this.button关闭.UseVisualStyleBackColor = true;
            this.button关闭.Click += new System.EventHandler(this.button关闭_Click);
            // 
            // button结账
            // 
            this.button结账.Location = new System.Drawing.Point(672, 6);
            this.button结账.Name = "button结账";
            this.button结账.Size = new System.Drawing.Size(75, 23);
            this.button结账.TabIndex = 4;
            this.button结账.Text = "结账";
            this.button结账.UseVisualStyleBackColor = true;
            this.button结账.Click += new System.EventHandler(this.button结账_Click);
            // 
            // button保存
            // 
            this.button保存.Location = new System.Drawing.Point(589, 6);
            this.button保存.Name = "button保存";
            this.button保存.Size = new System.Drawing.Size(75, 23);
            this.button保存.TabIndex = 3;
            this.button保存.Text = "保存";
            this.button保存.UseVisualStyleBackColor = true;
            this.button保存.Click += new System.EventHandler(this.button保存_Click);
            // 
            // dateTimePicker开单日期
            // 
            this.dateTimePicker开单日期.Location = new System.Drawing.Point(277, 7);
            this.dateTimePicker开单日期.Name = "dateTimePicker开单日期";
            this.dateTimePicker开单日期.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker开单日期.TabIndex = 1;
            // 
            // textBox流水号
            // 
            this.textBox流水号.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.textBox流水号.Location = new System.Drawing.Point(77, 7);
            this.textBox流水号.Name = "textBox流水号";
            this.textBox流水号.ReadOnly = true;
            this.textBox流水号.Size = new System.Drawing.Size(134, 21);
            this.textBox流水号.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(392, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "收银单号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(214, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "开单日期：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "电脑流水号：";
            // 
            // OrderInofGridControl
            // 
            this.OrderInofGridControl.ContextMenuStrip = this.contextMenuStripOrderGridView;
            this.OrderInofGridControl.DataSource = this.bindingSourceOrderInfo;
            this.OrderInofGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrderInofGridControl.EmbeddedNavigator.Name = "";
            this.OrderInofGridControl.Location = new System.Drawing.Point(3, 53);
            this.OrderInofGridControl.MainView = this.OrderInfoGridView;
            this.OrderInofGridControl.Name = "OrderInofGridControl";
            this.OrderInofGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.床位号_RepositoryItemLookUpEdit});
            this.OrderInofGridControl.Size = new System.Drawing.Size(848, 137);
            this.OrderInofGridControl.TabIndex = 0;
            this.OrderInofGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OrderInfoGridView,
            this.gridView6});
            // 
            // contextMenuStripOrderGridView
            // 
            this.contextMenuStripOrderGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新ToolStripMenuItem,
            this.toolStripSeparator1,
            this.项目配料ToolStripMenuItem,
            this.仪器记录F3ToolStripMenuItem});
            this.contextMenuStripOrderGridView.Name = "contextMenuStripOrderGridView";
            this.contextMenuStripOrderGridView.Size = new System.Drawing.Size(143, 76);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.刷新ToolStripMenuItem.Text = "刷新(&F5)";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // 项目配料ToolStripMenuItem
            // 
            this.项目配料ToolStripMenuItem.Name = "项目配料ToolStripMenuItem";
            this.项目配料ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.项目配料ToolStripMenuItem.Text = "项目配料(&F4)";
            this.项目配料ToolStripMenuItem.Click += new System.EventHandler(this.项目配料ToolStripMenuItem_Click);
            // 
            // 仪器记录F3ToolStripMenuItem
            // 
            this.仪器记录F3ToolStripMenuItem.Name = "仪器记录F3ToolStripMenuItem";
            this.仪器记录F3ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.仪器记录F3ToolStripMenuItem.Text = "仪器记录(&F3)";
            this.仪器记录F3ToolStripMenuItem.Click += new System.EventHandler(this.仪器记录F3ToolStripMenuItem_Click);
            // 
            // OrderInfoGridView
            // 
            this.OrderInfoGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.是否赠送gridColumn,
            this.类型gridColumn,
            this.项目编号gridColumn,
            this.项目名称gridColumn,
            this.项目类别gridColumn,
            this.单价gridColumn,
            this.折扣率gridColumn,
            this.数量gridColumn,
            this.合计gridColumn,
            this.划卡名称gridColumn,
            this.计现金金额gridColumn,
            this.计消耗gridColumn1,
            this.gridColumn3,
            this.备注gridColumn});
            this.OrderInfoGridView.GridControl = this.OrderInofGridControl;
            this.OrderInfoGridView.Name = "OrderInfoGridView";
            this.OrderInfoGridView.OptionsView.ColumnAutoWidth = false;
            this.OrderInfoGridView.OptionsView.ShowFooter = true;
            this.OrderInfoGridView.OptionsView.ShowGroupPanel = false;
            this.OrderInfoGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OrderInfoGridView_FocusedRowChanged);
            this.OrderInfoGridView.DoubleClick += new System.EventHandler(this.OrderInfoGridView_DoubleClick);
            this.OrderInfoGridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OrderInfoGridView_RowCellStyle);
            this.OrderInfoGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.OrderInfoGridView_RowStyle);
            // 
            // 是否赠送gridColumn
            // 
            this.是否赠送gridColumn.Caption = "是否赠送";
            this.是否赠送gridColumn.FieldName = "是否赠送";
            this.是否赠送gridColumn.Name = "是否赠送gridColumn";
            this.是否赠送gridColumn.OptionsColumn.AllowEdit = false;
            this.是否赠送gridColumn.Visible = true;
            this.是否赠送gridColumn.VisibleIndex = 0;
            this.是否赠送gridColumn.Width = 70;
            // 
            // 类型gridColumn
            // 
            this.类型gridColumn.Caption = "类型";
            this.类型gridColumn.FieldName = "类型";
            this.类型gridColumn.Name = "类型gridColumn";
            this.类型gridColumn.OptionsColumn.AllowEdit = false;
            this.类型gridColumn.Visible = true;
            this.类型gridColumn.VisibleIndex = 1;
            this.类型gridColumn.Width = 46;
            // 
            // 项目编号gridColumn
            // 
            this.项目编号gridColumn.Caption = "项目编号";
            this.项目编号gridColumn.FieldName = "项目编号";
            this.项目编号gridColumn.Name = "项目编号gridColumn";
            this.项目编号gridColumn.OptionsColumn.AllowEdit = false;
            this.项目编号gridColumn.Visible = true;
            this.项目编号gridColumn.VisibleIndex = 2;
            this.项目编号gridColumn.Width = 70;
            // 
            // 项目名称gridColumn
            // 
            this.项目名称gridColumn.Caption = "项目名称";
            this.项目名称gridColumn.FieldName = "项目名称";
            this.项目名称gridColumn.Name = "项目名称gridColumn";
            this.项目名称gridColumn.OptionsColumn.AllowEdit = false;
            this.项目名称gridColumn.Visible = true;
            this.项目名称gridColumn.VisibleIndex = 3;
            this.项目名称gridColumn.Width = 70;
            // 
            // 项目类别gridColumn
            // 
            this.项目类别gridColumn.Caption = "项目类别";
            this.项目类别gridColumn.FieldName = "项目类别";
            this.项目类别gridColumn.Name = "项目类别gridColumn";
            this.项目类别gridColumn.OptionsColumn.AllowEdit = false;
            this.项目类别gridColumn.Visible = true;
            this.项目类别gridColumn.VisibleIndex = 4;
            this.项目类别gridColumn.Width = 70;
            // 
            // 单价gridColumn
            // 
            this.单价gridColumn.Caption = "单价";
            this.单价gridColumn.DisplayFormat.FormatString = "N1";
            this.单价gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.单价gridColumn.FieldName = "单价";
            this.单价gridColumn.Name = "单价gridColumn";
            this.单价gridColumn.OptionsColumn.AllowEdit = false;
            this.单价gridColumn.Visible = true;
            this.单价gridColumn.VisibleIndex = 5;
            this.单价gridColumn.Width = 46;
            // 
            // 折扣率gridColumn
            // 
            this.折扣率gridColumn.Caption = "折扣";
            this.折扣率gridColumn.FieldName = "折扣率";
            this.折扣率gridColumn.Name = "折扣率gridColumn";
            this.折扣率gridColumn.OptionsColumn.AllowEdit = false;
            this.折扣率gridColumn.Visible = true;
            this.折扣率gridColumn.VisibleIndex = 6;
            this.折扣率gridColumn.Width = 46;
            // 
            // 数量gridColumn
            // 
            this.数量gridColumn.Caption = "数量";
            this.数量gridColumn.FieldName = "数量";
            this.数量gridColumn.Name = "数量gridColumn";
            this.数量gridColumn.OptionsColumn.AllowEdit = false;
            this.数量gridColumn.SummaryItem.DisplayFormat = "{0}";
            this.数量gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.数量gridColumn.Visible = true;
            this.数量gridColumn.VisibleIndex = 7;
            this.数量gridColumn.Width = 46;
            // 
            // 合计gridColumn
            // 
            this.合计gridColumn.Caption = "合计";
            this.合计gridColumn.FieldName = "合计";
            this.合计gridColumn.Name = "合计gridColumn";
            this.合计gridColumn.SummaryItem.DisplayFormat = "{0:N0}";
            this.合计gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.合计gridColumn.Visible = true;
            this.合计gridColumn.VisibleIndex = 8;
            this.合计gridColumn.Width = 46;
            // 
            // 划卡名称gridColumn
            // 
            this.划卡名称gridColumn.Caption = "划卡";
            this.划卡名称gridColumn.FieldName = "划卡名称";
            this.划卡名称gridColumn.Name = "划卡名称gridColumn";
            this.划卡名称gridColumn.OptionsColumn.AllowEdit = false;
            this.划卡名称gridColumn.Width = 36;
            // 
            // 计现金金额gridColumn
            // 
            this.计现金金额gridColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.计现金金额gridColumn.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            this.计现金金额gridColumn.AppearanceCell.BorderColor = System.Drawing.Color.Red;
            this.计现金金额gridColumn.AppearanceCell.Options.UseBackColor = true;
            this.计现金金额gridColumn.AppearanceCell.Options.UseBorderColor = true;
            this.计现金金额gridColumn.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.计现金金额gridColumn.AppearanceHeader.Options.UseForeColor = true;
            this.计现金金额gridColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.计现金金额gridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计现金金额gridColumn.Caption = "计业绩";
            this.计现金金额gridColumn.FieldName = "计业绩";
            this.计现金金额gridColumn.Name = "计现金金额gridColumn";
            this.计现金金额gridColumn.ToolTip = "计入会所完成目标业绩的金额";
            this.计现金金额gridColumn.Visible = true;
            this.计现金金额gridColumn.VisibleIndex = 9;
            this.计现金金额gridColumn.Width = 58;
            // 
            // 计消耗gridColumn1
            // 
            this.计消耗gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.计消耗gridColumn1.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            this.计消耗gridColumn1.AppearanceCell.BorderColor = System.Drawing.Color.Red;
            this.计消耗gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.计消耗gridColumn1.AppearanceCell.Options.UseBorderColor = true;
            this.计消耗gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.计消耗gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.计消耗gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.计消耗gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.计消耗gridColumn1.Caption = "计消耗";
            this.计消耗gridColumn1.FieldName = "计消耗";
            this.计消耗gridColumn1.Name = "计消耗gridColumn1";
            this.计消耗gridColumn1.ToolTip = "计入会所完成目标消耗的金额";
            this.计消耗gridColumn1.Visible = true;
            this.计消耗gridColumn1.VisibleIndex = 10;
            this.计消耗gridColumn1.Width = 58;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "房间号";
            this.gridColumn3.ColumnEdit = this.床位号_RepositoryItemLookUpEdit;
            this.gridColumn3.FieldName = "床位号";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 11;
            this.gridColumn3.Width = 58;
            // 
            // 床位号_RepositoryItemLookUpEdit
            // 
            this.床位号_RepositoryItemLookUpEdit.AutoHeight = false;
            this.床位号_RepositoryItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.床位号_RepositoryItemLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("床位号", "床位号", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.床位号_RepositoryItemLookUpEdit.Name = "床位号_RepositoryItemLookUpEdit";
            // 
            // 备注gridColumn
            // 
            this.备注gridColumn.Caption = "备注";
            this.备注gridColumn.FieldName = "备注";
            this.备注gridColumn.Name = "备注gridColumn";
            this.备注gridColumn.OptionsColumn.AllowEdit = false;
            this.备注gridColumn.Visible = true;
            this.备注gridColumn.VisibleIndex = 12;
            this.备注gridColumn.Width = 46;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.OrderInofGridControl;
            this.gridView6.Name = "gridView6";
            // 
            // simpleButton仪器
            // 
            this.simpleButton仪器.Location = new System.Drawing.Point(457, 6);
            this.simpleButton仪器.Name = "simpleButton仪器";
            this.simpleButton仪器.Size = new System.Drawing.Size(75, 23);
            this.simpleButton仪器.TabIndex = 9;
            this.simpleButton仪器.Text = "仪器记录";
            this.simpleButton仪器.Visible = false;
            this.simpleButton仪器.Click += new System.EventHandler(this.simpleButton仪器_Click);
            // 
            // 配料SimpleButton
            // 
            this.配料SimpleButton.Location = new System.Drawing.Point(382, 6);
            this.配料SimpleButton.Name = "配料SimpleButton";
            this.配料SimpleButton.Size = new System.Drawing.Size(75, 23);
            this.配料SimpleButton.TabIndex = 9;
            this.配料SimpleButton.Text = "配料...";
            this.配料SimpleButton.Visible = false;
            this.配料SimpleButton.Click += new System.EventHandler(this.simpleButton配料_Click);
            // 
            // DeleteItemSimpleButton
            // 
            this.DeleteItemSimpleButton.Location = new System.Drawing.Point(307, 6);
            this.DeleteItemSimpleButton.Name = "DeleteItemSimpleButton";
            this.DeleteItemSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteItemSimpleButton.TabIndex = 9;
            this.DeleteItemSimpleButton.Text = "删除一行";
            this.DeleteItemSimpleButton.Click += new System.EventHandler(this.DeleteItemSimpleButton_Click);
            // 
            // BuyProductSimpleButton
            // 
            this.BuyProductSimpleButton.Location = new System.Drawing.Point(7, 6);
            this.BuyProductSimpleButton.Name = "BuyProductSimpleButton";
            this.BuyProductSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.BuyProductSimpleButton.TabIndex = 6;
            this.BuyProductSimpleButton.Text = "产品";
            this.BuyProductSimpleButton.Click += new System.EventHandler(this.BuyProductSimpleButton_Click);
            // 
            // BuyServerSimpleButton
            // 
            this.BuyServerSimpleButton.Location = new System.Drawing.Point(82, 6);
            this.BuyServerSimpleButton.Name = "BuyServerSimpleButton";
            this.BuyServerSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.BuyServerSimpleButton.TabIndex = 7;
            this.BuyServerSimpleButton.Text = "项目";
            this.BuyServerSimpleButton.Click += new System.EventHandler(this.BuyServerSimpleButton_Click);
            // 
            // DisouctSimpleButton
            // 
            this.DisouctSimpleButton.Location = new System.Drawing.Point(232, 6);
            this.DisouctSimpleButton.Name = "DisouctSimpleButton";
            this.DisouctSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.DisouctSimpleButton.TabIndex = 8;
            this.DisouctSimpleButton.Text = "打折";
            this.DisouctSimpleButton.Click += new System.EventHandler(this.DisouctSimpleButton_Click);
            // 
            // button删除员工业绩
            // 
            this.button删除员工业绩.Location = new System.Drawing.Point(234, 3);
            this.button删除员工业绩.Name = "button删除员工业绩";
            this.button删除员工业绩.Size = new System.Drawing.Size(136, 23);
            this.button删除员工业绩.TabIndex = 27;
            this.button删除员工业绩.Text = "删除员工业绩";
            this.button删除员工业绩.UseVisualStyleBackColor = true;
            this.button删除员工业绩.Click += new System.EventHandler(this.button删除员工_Click);
            // 
            // button添加员工业绩
            // 
            this.button添加员工业绩.Location = new System.Drawing.Point(94, 3);
            this.button添加员工业绩.Name = "button添加员工业绩";
            this.button添加员工业绩.Size = new System.Drawing.Size(136, 23);
            this.button添加员工业绩.TabIndex = 26;
            this.button添加员工业绩.Text = "添加员工业绩";
            this.button添加员工业绩.UseVisualStyleBackColor = true;
            this.button添加员工业绩.Click += new System.EventHandler(this.button添加员工_Click);
            // 
            // saleProfitgridControl3
            // 
            this.saleProfitgridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleProfitgridControl3.EmbeddedNavigator.Name = "";
            this.saleProfitgridControl3.Location = new System.Drawing.Point(3, 49);
            this.saleProfitgridControl3.MainView = this.saleProfitgridView3;
            this.saleProfitgridControl3.Name = "saleProfitgridControl3";
            this.saleProfitgridControl3.Size = new System.Drawing.Size(848, 109);
            this.saleProfitgridControl3.TabIndex = 0;
            this.saleProfitgridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.saleProfitgridView3});
            // 
            // saleProfitgridView3
            // 
            this.saleProfitgridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn员工编号,
            this.gridColumn姓名,
            this.gridColumn职位名称,
            this.gridColumn是否点客,
            this.gridColumn业绩比例,
            this.gridColumn消耗业绩比例,
            this.gridColumn服务提成,
            this.gridColumn消耗业绩,
            this.gridColumn付现金业绩,
            this.gridColumn卡项业绩,
            this.gridColumn产品业绩,
            this.gridColumn卡扣产品业绩,
            this.gridColumn特殊产品业绩,
            this.gridColumn特殊消耗业绩,
            this.gridColumn权益卡扣卡卡项,
            this.gridColumn其它业绩,
            this.gridColumn1,
            this.gridColumn2});
            this.saleProfitgridView3.GridControl = this.saleProfitgridControl3;
            this.saleProfitgridView3.GroupPanelText = " ";
            this.saleProfitgridView3.Name = "saleProfitgridView3";
            this.saleProfitgridView3.OptionsView.ColumnAutoWidth = false;
            this.saleProfitgridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn员工编号
            // 
            this.gridColumn员工编号.Caption = "工号";
            this.gridColumn员工编号.FieldName = "员工编号";
            this.gridColumn员工编号.Name = "gridColumn员工编号";
            this.gridColumn员工编号.OptionsColumn.AllowEdit = false;
            this.gridColumn员工编号.Visible = true;
            this.gridColumn员工编号.VisibleIndex = 0;
            this.gridColumn员工编号.Width = 36;
            // 
            // gridColumn姓名
            // 
            this.gridColumn姓名.Caption = "姓名";
            this.gridColumn姓名.FieldName = "姓名";
            this.gridColumn姓名.Name = "gridColumn姓名";
            this.gridColumn姓名.OptionsColumn.AllowEdit = false;
            this.gridColumn姓名.Visible = true;
            this.gridColumn姓名.VisibleIndex = 1;
            this.gridColumn姓名.Width = 36;
            // 
            // gridColumn职位名称
            // 
            this.gridColumn职位名称.Caption = "职位";
            this.gridColumn职位名称.FieldName = "职位名称";
            this.gridColumn职位名称.Name = "gridColumn职位名称";
            this.gridColumn职位名称.OptionsColumn.AllowEdit = false;
            this.gridColumn职位名称.Visible = true;
            this.gridColumn职位名称.VisibleIndex = 2;
            this.gridColumn职位名称.Width = 36;
            // 
            // gridColumn是否点客
            // 
            this.gridColumn是否点客.Caption = "是否点客";
            this.gridColumn是否点客.FieldName = "是否点客";
            this.gridColumn是否点客.Name = "gridColumn是否点客";
            this.gridColumn是否点客.Visible = true;
            this.gridColumn是否点客.VisibleIndex = 3;
            this.gridColumn是否点客.Width = 60;
            // 
            // gridColumn业绩比例
            // 
            this.gridColumn业绩比例.Caption = "销售业绩比例";
            this.gridColumn业绩比例.FieldName = "业绩比例";
            this.gridColumn业绩比例.Name = "gridColumn业绩比例";
            this.gridColumn业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn业绩比例.Visible = true;
            this.gridColumn业绩比例.VisibleIndex = 4;
            this.gridColumn业绩比例.Width = 84;
            // 
            // gridColumn消耗业绩比例
            // 
            this.gridColumn消耗业绩比例.Caption = "消耗业绩比例";
            this.gridColumn消耗业绩比例.FieldName = "消耗业绩比例";
            this.gridColumn消耗业绩比例.Name = "gridColumn消耗业绩比例";
            this.gridColumn消耗业绩比例.OptionsColumn.AllowEdit = false;
            this.gridColumn消耗业绩比例.Width = 84;
            // 
            // gridColumn服务提成
            // 
            this.gridColumn服务提成.Caption = "服务提成";
            this.gridColumn服务提成.DisplayFormat.FormatString = "N1";
            this.gridColumn服务提成.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn服务提成.FieldName = "服务提成";
            this.gridColumn服务提成.Name = "gridColumn服务提成";
            this.gridColumn服务提成.Visible = true;
            this.gridColumn服务提成.VisibleIndex = 5;
            this.gridColumn服务提成.Width = 60;
            // 
            // gridColumn消耗业绩
            // 
            this.gridColumn消耗业绩.Caption = "消耗业绩";
            this.gridColumn消耗业绩.FieldName = "消耗业绩";
            this.gridColumn消耗业绩.Name = "gridColumn消耗业绩";
            this.gridColumn消耗业绩.Visible = true;
            this.gridColumn消耗业绩.VisibleIndex = 6;
            this.gridColumn消耗业绩.Width = 60;
            // 
            // gridColumn付现金业绩
            // 
            this.gridColumn付现金业绩.Caption = "加项业绩";
            this.gridColumn付现金业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn付现金业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn付现金业绩.FieldName = "付现金业绩";
            this.gridColumn付现金业绩.Name = "gridColumn付现金业绩";
            this.gridColumn付现金业绩.Visible = true;
            this.gridColumn付现金业绩.VisibleIndex = 7;
            this.gridColumn付现金业绩.Width = 60;
            // 
            // gridColumn卡项业绩
            // 
            this.gridColumn卡项业绩.Caption = "卡项业绩";
            this.gridColumn卡项业绩.FieldName = "卡项业绩";
            this.gridColumn卡项业绩.Name = "gridColumn卡项业绩";
            this.gridColumn卡项业绩.Visible = true;
            this.gridColumn卡项业绩.VisibleIndex = 8;
            this.gridColumn卡项业绩.Width = 60;
            // 
            // gridColumn产品业绩
            // 
            this.gridColumn产品业绩.Caption = "产品业绩";
            this.gridColumn产品业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn产品业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn产品业绩.FieldName = "产品业绩";
            this.gridColumn产品业绩.Name = "gridColumn产品业绩";
            this.gridColumn产品业绩.Visible = true;
            this.gridColumn产品业绩.VisibleIndex = 9;
            this.gridColumn产品业绩.Width = 60;
            // 
            // gridColumn卡扣产品业绩
            // 
            this.gridColumn卡扣产品业绩.Caption = "卡扣产品业绩";
            this.gridColumn卡扣产品业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn卡扣产品业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn卡扣产品业绩.FieldName = "卡扣产品业绩";
            this.gridColumn卡扣产品业绩.Name = "gridColumn卡扣产品业绩";
            this.gridColumn卡扣产品业绩.Width = 84;
            // 
            // gridColumn特殊产品业绩
            // 
            this.gridColumn特殊产品业绩.Caption = "特殊产品业绩";
            this.gridColumn特殊产品业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn特殊产品业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn特殊产品业绩.FieldName = "特殊产品业绩";
            this.gridColumn特殊产品业绩.Name = "gridColumn特殊产品业绩";
            this.gridColumn特殊产品业绩.Visible = true;
            this.gridColumn特殊产品业绩.VisibleIndex = 11;
            this.gridColumn特殊产品业绩.Width = 84;
            // 
            // gridColumn特殊消耗业绩
            // 
            this.gridColumn特殊消耗业绩.Caption = "特殊消耗业绩";
            this.gridColumn特殊消耗业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn特殊消耗业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn特殊消耗业绩.FieldName = "特殊消耗业绩";
            this.gridColumn特殊消耗业绩.Name = "gridColumn特殊消耗业绩";
            this.gridColumn特殊消耗业绩.Visible = true;
            this.gridColumn特殊消耗业绩.VisibleIndex = 12;
            this.gridColumn特殊消耗业绩.Width = 84;
            // 
            // gridColumn权益卡扣卡卡项
            // 
            this.gridColumn权益卡扣卡卡项.Caption = "合作业绩";
            this.gridColumn权益卡扣卡卡项.DisplayFormat.FormatString = "N1";
            this.gridColumn权益卡扣卡卡项.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn权益卡扣卡卡项.FieldName = "权益卡扣卡卡项";
            this.gridColumn权益卡扣卡卡项.Name = "gridColumn权益卡扣卡卡项";
            this.gridColumn权益卡扣卡卡项.Visible = true;
            this.gridColumn权益卡扣卡卡项.VisibleIndex = 14;
            // 
            // gridColumn其它业绩
            // 
            this.gridColumn其它业绩.Caption = "其它";
            this.gridColumn其它业绩.DisplayFormat.FormatString = "N1";
            this.gridColumn其它业绩.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn其它业绩.FieldName = "其它业绩";
            this.gridColumn其它业绩.Name = "gridColumn其它业绩";
            this.gridColumn其它业绩.Visible = true;
            this.gridColumn其它业绩.VisibleIndex = 13;
            this.gridColumn其它业绩.Width = 36;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "套盒业绩";
            this.gridColumn1.FieldName = "套盒业绩";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "卡扣套盒业绩";
            this.gridColumn2.FieldName = "卡扣套盒业绩";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Width = 84;
            // 
            // 散客资料groupBox1
            // 
            this.散客资料groupBox1.Controls.Add(this.星座ComboBox);
            this.散客资料groupBox1.Controls.Add(this.label16);
            this.散客资料groupBox1.Controls.Add(this.血型ComboBox);
            this.散客资料groupBox1.Controls.Add(this.label18);
            this.散客资料groupBox1.Controls.Add(this.生日DateTimePicker);
            this.散客资料groupBox1.Controls.Add(this.备注textBox1);
            this.散客资料groupBox1.Controls.Add(this.住址textBox1);
            this.散客资料groupBox1.Controls.Add(this.证件号码textBox1);
            this.散客资料groupBox1.Controls.Add(this.证件类型comboBox1);
            this.散客资料groupBox1.Controls.Add(this.顾客来源comboBox1);
            this.散客资料groupBox1.Controls.Add(this.介绍人textBox1);
            this.散客资料groupBox1.Controls.Add(this.电子邮件textBox1);
            this.散客资料groupBox1.Controls.Add(this.手机textBox1);
            this.散客资料groupBox1.Controls.Add(this.电话textBox1);
            this.散客资料groupBox1.Controls.Add(this.姓名textBox1);
            this.散客资料groupBox1.Controls.Add(this.dateTimePicker1);
            this.散客资料groupBox1.Controls.Add(this.label15);
            this.散客资料groupBox1.Controls.Add(this.label13);
            this.散客资料groupBox1.Controls.Add(this.label12);
            this.散客资料groupBox1.Controls.Add(this.label11);
            this.散客资料groupBox1.Controls.Add(this.label10);
            this.散客资料groupBox1.Controls.Add(this.label9);
            this.散客资料groupBox1.Controls.Add(this.label8);
            this.散客资料groupBox1.Controls.Add(this.label7);
            this.散客资料groupBox1.Controls.Add(this.label6);
            this.散客资料groupBox1.Controls.Add(this.性别groupBox1);
            this.散客资料groupBox1.Controls.Add(this.label5);
            this.散客资料groupBox1.Controls.Add(this.label4);
            this.散客资料groupBox1.Controls.Add(this.消费类别groupBox1);
            this.散客资料groupBox1.Controls.Add(this.label3);
            this.散客资料groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.散客资料groupBox1.Location = new System.Drawing.Point(0, 46);
            this.散客资料groupBox1.Name = "散客资料groupBox1";
            this.散客资料groupBox1.Size = new System.Drawing.Size(854, 128);
            this.散客资料groupBox1.TabIndex = 0;
            this.散客资料groupBox1.TabStop = false;
            this.散客资料groupBox1.Text = "散客基本资料";
            // 
            // 星座ComboBox
            // 
            this.星座ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.星座ComboBox.FormattingEnabled = true;
            this.星座ComboBox.Items.AddRange(new object[] {
            "",
            "魔羯座",
            "水瓶座",
            "双鱼座",
            "牡羊座",
            "金牛座",
            "双子座",
            "巨蟹座",
            "狮子座",
            "处女座",
            "天秤座",
            "天蝎座",
            "射手座"});
            this.星座ComboBox.Location = new System.Drawing.Point(386, 97);
            this.星座ComboBox.Name = "星座ComboBox";
            this.星座ComboBox.Size = new System.Drawing.Size(100, 20);
            this.星座ComboBox.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(348, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 19;
            this.label16.Text = "星座：";
            // 
            // 血型ComboBox
            // 
            this.血型ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.血型ComboBox.FormattingEnabled = true;
            this.血型ComboBox.Items.AddRange(new object[] {
            "",
            "A型",
            "B型",
            "O型",
            "AB型"});
            this.血型ComboBox.Location = new System.Drawing.Point(218, 97);
            this.血型ComboBox.Name = "血型ComboBox";
            this.血型ComboBox.Size = new System.Drawing.Size(100, 20);
            this.血型ComboBox.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(183, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 18;
            this.label18.Text = "血型：";
            // 
            // 生日DateTimePicker
            // 
            this.生日DateTimePicker.Checked = false;
            this.生日DateTimePicker.Location = new System.Drawing.Point(218, 39);
            this.生日DateTimePicker.Name = "生日DateTimePicker";
            this.生日DateTimePicker.ShowCheckBox = true;
            this.生日DateTimePicker.Size = new System.Drawing.Size(100, 21);
            this.生日DateTimePicker.TabIndex = 6;
            // 
            // 备注textBox1
            // 
            this.备注textBox1.Location = new System.Drawing.Point(536, 93);
            this.备注textBox1.Name = "备注textBox1";
            this.备注textBox1.Size = new System.Drawing.Size(271, 21);
            this.备注textBox1.TabIndex = 15;
            // 
            // 住址textBox1
            // 
            this.住址textBox1.Location = new System.Drawing.Point(536, 67);
            this.住址textBox1.Name = "住址textBox1";
            this.住址textBox1.Size = new System.Drawing.Size(271, 21);
            this.住址textBox1.TabIndex = 12;
            // 
            // 证件号码textBox1
            // 
            this.证件号码textBox1.Location = new System.Drawing.Point(386, 67);
            this.证件号码textBox1.Name = "证件号码textBox1";
            this.证件号码textBox1.Size = new System.Drawing.Size(100, 21);
            this.证件号码textBox1.TabIndex = 11;
            // 
            // 证件类型comboBox1
            // 
            this.证件类型comboBox1.FormattingEnabled = true;
            this.证件类型comboBox1.Items.AddRange(new object[] {
            "",
            "身份证",
            "军官证",
            "驾照",
            "护照",
            "其它"});
            this.证件类型comboBox1.Location = new System.Drawing.Point(218, 67);
            this.证件类型comboBox1.Name = "证件类型comboBox1";
            this.证件类型comboBox1.Size = new System.Drawing.Size(100, 20);
            this.证件类型comboBox1.TabIndex = 10;
            // 
            // 顾客来源comboBox1
            // 
            this.顾客来源comboBox1.FormattingEnabled = true;
            this.顾客来源comboBox1.Items.AddRange(new object[] {
            "",
            "媒体广告",
            "报纸杂志",
            "会员推荐",
            "其它"});
            this.顾客来源comboBox1.Location = new System.Drawing.Point(707, 40);
            this.顾客来源comboBox1.Name = "顾客来源comboBox1";
            this.顾客来源comboBox1.Size = new System.Drawing.Size(100, 20);
            this.顾客来源comboBox1.TabIndex = 9;
            // 
            // 介绍人textBox1
            // 
            this.介绍人textBox1.Location = new System.Drawing.Point(536, 40);
            this.介绍人textBox1.Name = "介绍人textBox1";
            this.介绍人textBox1.Size = new System.Drawing.Size(100, 21);
            this.介绍人textBox1.TabIndex = 8;
            // 
            // 电子邮件textBox1
            // 
            this.电子邮件textBox1.Location = new System.Drawing.Point(386, 40);
            this.电子邮件textBox1.Name = "电子邮件textBox1";
            this.电子邮件textBox1.Size = new System.Drawing.Size(100, 21);
            this.电子邮件textBox1.TabIndex = 7;
            // 
            // 手机textBox1
            // 
            this.手机textBox1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.手机textBox1.Location = new System.Drawing.Point(707, 13);
            this.手机textBox1.Name = "手机textBox1";
            this.手机textBox1.Size = new System.Drawing.Size(100, 21);
            this.手机textBox1.TabIndex = 5;
            // 
            // 电话textBox1
            // 
            this.电话textBox1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.电话textBox1.Location = new System.Drawing.Point(536, 13);
            this.电话textBox1.Name = "电话textBox1";
            this.电话textBox1.Size = new System.Drawing.Size(100, 21);
            this.电话textBox1.TabIndex = 4;
            // 
            // 姓名textBox1
            // 
            this.姓名textBox1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.姓名textBox1.Location = new System.Drawing.Point(386, 13);
            this.姓名textBox1.Name = "姓名textBox1";
            this.姓名textBox1.Size = new System.Drawing.Size(100, 21);
            this.姓名textBox1.TabIndex = 3;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(218, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(183, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 15;
            this.label15.Text = "生日：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(641, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 14;
            this.label13.Text = "顾客来源：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(487, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "介绍人：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(499, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "备注：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(324, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "电子邮件：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(324, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "证件号码：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(159, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "证件类型：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(499, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "住址：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(665, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "手机：";
            // 
            // 性别groupBox1
            // 
            this.性别groupBox1.Controls.Add(this.女radioButton1);
            this.性别groupBox1.Controls.Add(this.男radioButton1);
            this.性别groupBox1.Location = new System.Drawing.Point(10, 55);
            this.性别groupBox1.Name = "性别groupBox1";
            this.性别groupBox1.Size = new System.Drawing.Size(143, 32);
            this.性别groupBox1.TabIndex = 1;
            this.性别groupBox1.TabStop = false;
            // 
            // 女radioButton1
            // 
            this.女radioButton1.AutoSize = true;
            this.女radioButton1.Checked = true;
            this.女radioButton1.Location = new System.Drawing.Point(59, 11);
            this.女radioButton1.Name = "女radioButton1";
            this.女radioButton1.Size = new System.Drawing.Size(35, 16);
            this.女radioButton1.TabIndex = 1;
            this.女radioButton1.TabStop = true;
            this.女radioButton1.Text = "女";
            this.女radioButton1.UseVisualStyleBackColor = true;
            // 
            // 男radioButton1
            // 
            this.男radioButton1.AutoSize = true;
            this.男radioButton1.Location = new System.Drawing.Point(6, 11);
            this.男radioButton1.Name = "男radioButton1";
            this.男radioButton1.Size = new System.Drawing.Size(35, 16);
            this.男radioButton1.TabIndex = 0;
            this.男radioButton1.Text = "男";
            this.男radioButton1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(499, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "电话：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(348, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "姓名：";
            // 
            // 消费类别groupBox1
            // 
            this.消费类别groupBox1.Controls.Add(this.顾客体验radioButton2);
            this.消费类别groupBox1.Controls.Add(this.散客radioButton1);
            this.消费类别groupBox1.Location = new System.Drawing.Point(10, 17);
            this.消费类别groupBox1.Name = "消费类别groupBox1";
            this.消费类别groupBox1.Size = new System.Drawing.Size(143, 32);
            this.消费类别groupBox1.TabIndex = 0;
            this.消费类别groupBox1.TabStop = false;
            // 
            // 顾客体验radioButton2
            // 
            this.顾客体验radioButton2.AutoSize = true;
            this.顾客体验radioButton2.Location = new System.Drawing.Point(59, 12);
            this.顾客体验radioButton2.Name = "顾客体验radioButton2";
            this.顾客体验radioButton2.Size = new System.Drawing.Size(71, 16);
            this.顾客体验radioButton2.TabIndex = 2;
            this.顾客体验radioButton2.Text = "顾客体验";
            this.顾客体验radioButton2.UseVisualStyleBackColor = true;
            // 
            // 散客radioButton1
            // 
            this.散客radioButton1.AutoSize = true;
            this.散客radioButton1.Checked = true;
            this.散客radioButton1.Location = new System.Drawing.Point(6, 12);
            this.散客radioButton1.Name = "散客radioButton1";
            this.散客radioButton1.Size = new System.Drawing.Size(47, 16);
            this.散客radioButton1.TabIndex = 1;
            this.散客radioButton1.TabStop = true;
            this.散客radioButton1.Text = "散客";
            this.散客radioButton1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "消费日期：";
            // 
            // 消费项目groupBox1
            // 
            this.消费项目groupBox1.Controls.Add(this.OrderInofGridControl);
            this.消费项目groupBox1.Controls.Add(this.操作功能panel2);
            this.消费项目groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.消费项目groupBox1.Location = new System.Drawing.Point(0, 174);
            this.消费项目groupBox1.Name = "消费项目groupBox1";
            this.消费项目groupBox1.Size = new System.Drawing.Size(854, 193);
            this.消费项目groupBox1.TabIndex = 2;
            this.消费项目groupBox1.TabStop = false;
            this.消费项目groupBox1.Text = "消费项目";
            // 
            // 操作功能panel2
            // 
            this.操作功能panel2.Controls.Add(this.simpleButtonProductPackage);
            this.操作功能panel2.Controls.Add(this.label17);
            this.操作功能panel2.Controls.Add(this.BuyServerSimpleButton);
            this.操作功能panel2.Controls.Add(this.simpleButton仪器);
            this.操作功能panel2.Controls.Add(this.DisouctSimpleButton);
            this.操作功能panel2.Controls.Add(this.BuyProductSimpleButton);
            this.操作功能panel2.Controls.Add(this.DeleteItemSimpleButton);
            this.操作功能panel2.Controls.Add(this.配料SimpleButton);
            this.操作功能panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.操作功能panel2.Location = new System.Drawing.Point(3, 17);
            this.操作功能panel2.Name = "操作功能panel2";
            this.操作功能panel2.Size = new System.Drawing.Size(848, 36);
            this.操作功能panel2.TabIndex = 1;
            // 
            // simpleButtonProductPackage
            // 
            this.simpleButtonProductPackage.Location = new System.Drawing.Point(157, 6);
            this.simpleButtonProductPackage.Name = "simpleButtonProductPackage";
            this.simpleButtonProductPackage.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonProductPackage.TabIndex = 13;
            this.simpleButtonProductPackage.Text = "产品套盒";
            this.simpleButtonProductPackage.Click += new System.EventHandler(this.simpleButtonProductPackage_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.SystemColors.Control;
            this.label17.ForeColor = System.Drawing.Color.Green;
            this.label17.Location = new System.Drawing.Point(536, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(305, 24);
            this.label17.TabIndex = 12;
            this.label17.Text = "提示：请正确填写每笔消费明细的计业绩和计消耗金额，\r\n如果不填写此笔业务将不计入会所完成目标业绩或消耗。\r\n";
            // 
            // 员工业绩groupBox1
            // 
            this.员工业绩groupBox1.Controls.Add(this.saleProfitgridControl3);
            this.员工业绩groupBox1.Controls.Add(this.panel2);
            this.员工业绩groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.员工业绩groupBox1.Location = new System.Drawing.Point(0, 367);
            this.员工业绩groupBox1.Name = "员工业绩groupBox1";
            this.员工业绩groupBox1.Size = new System.Drawing.Size(854, 161);
            this.员工业绩groupBox1.TabIndex = 3;
            this.员工业绩groupBox1.TabStop = false;
            this.员工业绩groupBox1.Text = "员工业绩";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button删除员工业绩);
            this.panel2.Controls.Add(this.button添加员工业绩);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(848, 32);
            this.panel2.TabIndex = 1;
            // 
            // CashRegisterDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 528);
            this.Controls.Add(this.消费项目groupBox1);
            this.Controls.Add(this.员工业绩groupBox1);
            this.Controls.Add(this.散客资料groupBox1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashRegisterDocumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "散客开单";
            this.Load += new System.EventHandler(this.FrontOfficeCashierForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrontOfficeCashierForm_KeyUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInofGridControl)).EndInit();
            this.contextMenuStripOrderGridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOrderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfoGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.床位号_RepositoryItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleProfitgridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saleProfitgridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.散客资料groupBox1.ResumeLayout(false);
            this.散客资料groupBox1.PerformLayout();
            this.性别groupBox1.ResumeLayout(false);
            this.性别groupBox1.PerformLayout();
            this.消费类别groupBox1.ResumeLayout(false);
            this.消费类别groupBox1.PerformLayout();
            this.消费项目groupBox1.ResumeLayout(false);
            this.操作功能panel2.ResumeLayout(false);
            this.操作功能panel2.PerformLayout();
            this.员工业绩groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dateTimePicker开单日期;
        private System.Windows.Forms.TextBox textBox流水号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button关闭;
        private System.Windows.Forms.Button button结账;
        private System.Windows.Forms.Button button保存;
        private System.Windows.Forms.TextBox 收银单号textBox;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Order grid; its data source is bindingSourceOrderInfo, and the footer sum of its 合计
        /// column supplies 应收款.
        /// </summary>
        private DevExpress.XtraGrid.GridControl OrderInofGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView OrderInfoGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.SimpleButton DeleteItemSimpleButton;
        private DevExpress.XtraEditors.SimpleButton BuyProductSimpleButton;
        private DevExpress.XtraEditors.SimpleButton BuyServerSimpleButton;
        private DevExpress.XtraEditors.SimpleButton DisouctSimpleButton;
        /// <summary>
        /// Employee grid; LoadSaleProfit points it at the list of whichever order row has focus.
        /// </summary>
        private DevExpress.XtraGrid.GridControl saleProfitgridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView saleProfitgridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn员工编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn职位名称;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn是否点客;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩比例;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn服务提成;
        private System.Windows.Forms.Button button删除员工业绩;
        private System.Windows.Forms.Button button添加员工业绩;
        private DevExpress.XtraEditors.SimpleButton 配料SimpleButton;
        private DevExpress.XtraEditors.SimpleButton simpleButton仪器;
        /// <summary>
        /// Not bound to any grid in the layout; Initialize sets its DataSource to null.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource2;
        /// <summary>
        /// Bound to m_SaleDetailList by LoadDataSource, giving the order grid its rows.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceOrderInfo;
        private DevExpress.XtraGrid.Columns.GridColumn 是否赠送gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 类型gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 项目编号gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 项目名称gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 项目类别gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 单价gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 折扣率gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 数量gridColumn;
        /// <summary>
        /// Sums 合计 in the grid footer; SetSaleMainModel reads that SummaryValue as the receivable
        /// amount.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn 合计gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 划卡名称gridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn 备注gridColumn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripOrderGridView;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn付现金业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡扣产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊产品业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn特殊消耗业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn其它业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn业绩比例;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 项目配料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 仪器记录F3ToolStripMenuItem;
        private System.Windows.Forms.GroupBox 散客资料groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox 性别groupBox1;
        private System.Windows.Forms.RadioButton 女radioButton1;
        private System.Windows.Forms.RadioButton 男radioButton1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox 消费类别groupBox1;
        private System.Windows.Forms.RadioButton 顾客体验radioButton2;
        private System.Windows.Forms.RadioButton 散客radioButton1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox 证件类型comboBox1;
        private System.Windows.Forms.ComboBox 顾客来源comboBox1;
        private System.Windows.Forms.TextBox 介绍人textBox1;
        private System.Windows.Forms.TextBox 电子邮件textBox1;
        private System.Windows.Forms.TextBox 手机textBox1;
        private System.Windows.Forms.TextBox 电话textBox1;
        private System.Windows.Forms.TextBox 姓名textBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox 备注textBox1;
        private System.Windows.Forms.TextBox 住址textBox1;
        private System.Windows.Forms.TextBox 证件号码textBox1;
        private System.Windows.Forms.GroupBox 消费项目groupBox1;
        private System.Windows.Forms.Panel 操作功能panel2;
        private System.Windows.Forms.GroupBox 员工业绩groupBox1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消耗业绩;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项业绩;
        private DevExpress.XtraGrid.Columns.GridColumn 计现金金额gridColumn;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraGrid.Columns.GridColumn 计消耗gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Shows a checkbox and starts unchecked; CreateHY散客资料InfoFromImput stores a birthday only
        /// when it is checked.
        /// </summary>
        private System.Windows.Forms.DateTimePicker 生日DateTimePicker;
        private System.Windows.Forms.ComboBox 星座ComboBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox 血型ComboBox;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.SimpleButton simpleButtonProductPackage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn权益卡扣卡卡项;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// Room editor for the 床位号 column, filled by Load_床位号 with the rooms of the logged-in
        /// employee's branch.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit 床位号_RepositoryItemLookUpEdit;

        #endregion
    }
}
