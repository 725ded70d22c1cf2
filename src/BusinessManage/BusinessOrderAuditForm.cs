/*
 * Queries checked-out sale documents for one shop on a background thread, shows them with their
 * detail lines in a master-detail grid, and lets the user approve, un-approve or batch-approve
 * them and manage per-line employee profit records. The search builds an SQL filter from the UI,
 * loads main and detail tables into one DataSet joined by the relation "消费明细" on 流水号, and hands it
 * back to the UI thread for binding. Clicking a detail line sets m_FocusedRowChangedModel and
 * reloads m_SaleProfitList and the payment table; the add, delete and save handlers then work on
 * that shared list. Profit editing is disabled whenever the owning document is approved. A receipt
 * is printed from the sale lines, payments and member cards found through the card GUIDs of the
 * focused document.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Personnel;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.CommonModel;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using System.Drawing;

namespace BusinessManage
{
    /// <summary>
    /// 收银单据审核
    /// </summary>
    public partial class BusinessOrderAuditForm : Form
    {

        #region 变量定义
        /// <summary>
        /// Business object whose Save call writes the edited profit list in the save handler.
        /// </summary>
        private Lanvotor.Spa.Bll.Business.BSaleProfit m_BSaleProfit = new BSaleProfit();
        private DataSet m_SaleMailDataSet = new DataSet();                  //主单记录集
        private DataTable m_SaleMailDataTable = new DataTable();            //主单表
        private DataTable m_SaleDetialTable = new DataTable();              //消费明细表
        private DataTable m_SalePrifitTable = new DataTable();              //SaleProfit
        private DataTable m_ISalePayforDetailTable = new DataTable();
        /// <summary>
        /// Profit records for the detail line last clicked; the grid is bound to this list, and
        /// add, delete and save all act on it.
        /// </summary>
        private List<SaleProfitInfo> m_SaleProfitList = new List<SaleProfitInfo>();
        private Lanvotor.Spa.Bll.Business.BSaleProfit B_SaleProfit = new Lanvotor.Spa.Bll.Business.BSaleProfit();
        private Lanvotor.Spa.Model.Business.SaleProfitInfo m_SaleProfitInfo = new SaleProfitInfo();
        /// <summary>
        /// Cache mapping a detail line GUID to its profit list, filled lazily by GetSaleProfitList.
        /// </summary>
        private System.Collections.Hashtable m_SaleProfitHashTable = new Hashtable();
        private System.Collections.Generic.List<SalesCommissionInfo> m_SalesCommissionList = new List<SalesCommissionInfo>();
        private System.Collections.Generic.List<SalesCommissionTwoInfo> m_SalesCommissionTwoList = new List<SalesCommissionTwoInfo>();
        private Lanvotor.Spa.Bll.Business.BSaleDetail BSaleDetail = new BSaleDetail();
        private List<SaleDetailInfo> m_SaleDetailList = new List<SaleDetailInfo>();
        /// <summary>
        /// Shared instance that GetDetailInfo fills and returns on every call, so each call
        /// overwrites what the previous call returned.
        /// </summary>
        private SaleDetailInfo m_SaleDetailInfo = new SaleDetailInfo();

        private Lanvotor.Spa.Bll.Business.BSaleProfit B_BSaleProfit = new BSaleProfit();
        private Lanvotor.Spa.Bll.Business.BSaleDetail B_BSaleDetail = new BSaleDetail();
        private Lanvotor.Spa.Bll.Business.BSaleMain m_BSaleMain = new BSaleMain();
        private Lanvotor.Spa.Bll.Business.BSalePayforDetail m_BSalePayforDetail = new BSalePayforDetail();
        /// <summary>
        /// Detail line selected in the detail grid; set by gridView2_Click and read when a profit
        /// record is added.
        /// </summary>
        private SaleDetailInfo m_FocusedRowChangedModel;
        private List<ShopInfo> TempList;
        /// <summary>
        /// Two-column payment table (Name, Money) bound to gridControl2; created by
        /// BuildPayDetailDataTable and refilled per document.
        /// </summary>
        private DataTable m_PayDetailDataTable;
        private Lanvotor.Spa.Bll.Business.BMemberAccount m_BMemberAccount = new Lanvotor.Spa.Bll.Business.BMemberAccount();
        /// <summary>
        /// Comma-separated list of quoted card GUIDs built by the print handler and passed to
        /// GetMemberCards while the receipt is built.
        /// </summary>
        private string m_会员账户ID = string.Empty;
        /// <summary>
        /// Appearance (white text on a light coral gradient) used by gridView5_RowCellStyle to
        /// highlight non-zero payment amounts.
        /// </summary>
        DevExpress.Utils.AppearanceDefault appError = new DevExpress.Utils.AppearanceDefault(
                   Color.White, Color.LightCoral, Color.Empty,
                   Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        #endregion
        #region 构造函数
        public BusinessOrderAuditForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化权限
        /// <summary>
        /// Enables controls from permission codes; batch approval follows the single approval item,
        /// so both need the same code.
        /// </summary>
        private void InitPermissions()
        {
            this.gridLookUpEditDept.Enabled = Permissions.HasPermission("060104");
            this.审核ToolStripMenuItem.Enabled = Permissions.HasPermission("060102");
            this.批量审核ToolStripMenuItem.Enabled = this.审核ToolStripMenuItem.Enabled;
            this.取消审核ToolStripMenuItem.Enabled = Permissions.HasPermission("060103");
        }
        #endregion

        #region 初始化操作数据
        /// <summary>
        /// Empties the shared profit list, refreshes its grid, and passes true so the add, delete
        /// and save buttons are all disabled until a detail line is clicked.
        /// </summary>
        private void ClearProfit()
        {
            m_SaleProfitList.Clear();
            this.profitGridView.RefreshData();
            SetProfitButtonState(true);
        }
        #endregion

        #region 页面Load事件
        /// <summary>
        /// Order matters: BindPayDetail creates m_PayDetailDataTable, which the focused-row and
        /// click handlers fill later.
        /// </summary>
        private void BusinessOrderAuditForm_Load(object sender, EventArgs e)
        {
            this.InitPermissions();
            this.LoadDeptData();
            this.BindPayDetail();
        }
        #endregion

        #region 获取打印内容
        public string GetPrintContent(string 流水号)
        {
            int intAmt = 0;
            decimal decMoney = 0;
            Lanvotor.Spa.ControlLibrary.PrintSmallTicket m_PrintSmallTicket = new Lanvotor.Spa.ControlLibrary.PrintSmallTicket();
            StringBuilder content = new StringBuilder();

            m_PrintSmallTicket.SmallTicketInfo.单号 = 流水号;
            DataTable dt = m_BSaleMain.Get收银单据(m_PrintSmallTicket.SmallTicketInfo.单号).Tables[0];
            m_PrintSmallTicket.SmallTicketInfo.日期 = Convert.ToDateTime(dt.Rows[0]["结账日期"]);
            content.AppendLine("名称\t单价\t数量\t金额");
            content.AppendLine("----------------------------------------------------------------------------------------");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                content.AppendLine(dr["项目名称"].ToString());
                content.AppendLine("    \t" + dr["单价"].ToString() + "\t" + dr["数量"] + "\t" + dr["金额"]);
                // Quantities are summed as integers and amounts as decimals; both come straight
                // from the row values.
                intAmt = intAmt + Convert.ToInt32(dr["数量"]);
                decMoney = decMoney + Convert.ToDecimal(dr["金额"]);
            }
            content.AppendLine("-----------------------------------------------------------------------------------------");
            content.AppendLine("合计：" + "\t"+"\t" + intAmt + "\t" + decMoney);
            content.AppendLine("---------------付款方式----------------------------------------------");
            foreach (string str in m_BSalePayforDetail.GetPays(m_PrintSmallTicket.SmallTicketInfo.单号))
            {
                content.AppendLine(str);
            }
            // Uses the GUID list left in m_会员账户ID by the print handler, so that field must be set
            // before this method runs.
            ArrayList memberCards = m_BMemberAccount.GetMemberCards(m_会员账户ID);
            // The package section and its header appear only when at least one member card line
            // comes back.
            if (memberCards.Count > 0)
            {
                content.AppendLine("---------------套餐信息----------------------------------------------");
                foreach (string str in memberCards)
                {
                    content.AppendLine(str);
                }
            }
            m_PrintSmallTicket.MasterData = content;
            return m_PrintSmallTicket.GetPrintContent(1);
        }
        #endregion

        #region 查询操作前设置某些按钮状态
        /// <summary>
        /// Shaped as an EventHandler so it can be queued through BeginInvoke; the sender carries
        /// the enabled flag as a boxed bool.
        /// </summary>
        private void SetButtonVisibleState(object sender, EventArgs e)
        {
            this.buttonSearch.Enabled = Convert.ToBoolean(sender);
        }
        #endregion

        #region 后台线程，异步查询数据
        /// <summary>
        /// Reads the filter on the UI thread before the thread starts, because the worker must not
        /// touch the controls; the search button stays disabled until InitData queues its
        /// re-enable.
        /// </summary>
        private void ViewData()
        {
            SetButtonVisibleState(false, null);
            string strSaleWhere = GetStrWhere();
            System.Threading.Thread thread = new System.Threading.Thread(delegate() { InitData(strSaleWhere); });
            thread.Name = "LoadData";
            thread.Start();
        }
        #endregion

        #region 后台线程调用的方法
        /// <summary>
        /// Runs on the worker thread and returns its result only through BeginInvoke. Loads main
        /// rows with the filter, keys them on 流水号 so Rows.Find works later, loads the detail rows
        /// for those serials and relates the two tables.
        /// </summary>
        private void InitData(string strSaleWhere)
        {
            try
            {
                DataSet saleMailDataSet = new Lanvotor.Spa.Bll.Business.BSaleMain().GetList(strSaleWhere);
                DataTable saleMailDataTable = saleMailDataSet.Tables[0];
                saleMailDataTable.TableName = "SaleMain";
                saleMailDataTable.PrimaryKey = new DataColumn[1] { saleMailDataTable.Columns["流水号"] };
                // Builds an IN list of the loaded serials; for serials A1 and A2 the filter
                // becomes " AND 流水号 in ('A1','A2')".
                string strWhere = " AND 流水号 in (";
                foreach (DataRow dr in saleMailDataTable.Rows)
                {
                    strWhere = strWhere + "'" + EscapeSql(dr["流水号"].ToString()) + "',";
                }
                // Trims the trailing comma and closes the list; with no main rows the list would
                // be empty SQL, so an always-false condition is used instead.
                if (saleMailDataTable.Rows.Count > 0)
                {
                    strWhere = strWhere.Substring(0, strWhere.Length - 1) + ")";
                }
                else
                {
                    strWhere = " AND 1=2";
                }
                DataSet DetailDataSert = new Lanvotor.Spa.Bll.Business.BSaleDetail().GetList(strWhere);
                // A DataTable can belong to only one DataSet, so a copy is added instead of the
                // table owned by DetailDataSert.
                DataTable saleDetialTable = DetailDataSert.Tables[0].Copy();
                saleDetialTable.TableName = "SaleDetail";
                saleMailDataSet.Tables.Add(saleDetialTable);
                // The relation name "消费明细" is what the print handler passes to GetChildRows;
                // adding it also creates constraints that need every detail serial to exist among
                // the main rows, which the IN filter ensures.
                saleMailDataSet.Relations.Add("消费明细", saleMailDataSet.Tables["SaleMain"].Columns["流水号"], saleMailDataSet.Tables["SaleDetail"].Columns["流水号"]);
                this.BeginInvoke(new System.EventHandler(BindDataSource), saleMailDataSet, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Errors are reported on the UI thread; the main grid then keeps its previous
                // data.
                this.BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message, "查询失败", MessageBoxButtons.OK, MessageBoxIcon.Stop); }));
            }
            // Outside the try block, so the search button is re-enabled after both success and
            // failure.
            this.BeginInvoke(new System.EventHandler(SetButtonVisibleState), true, EventArgs.Empty);
        }
        #endregion

        #region 获取数据的条件
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Every clause starts with " AND " so clauses can be appended in any order. Without a
        /// chosen shop the current shop from CommonAttribute is used. Date bounds are formatted by
        /// code and not escaped. Only settled documents are selected, and ORDER BY must remain the
        /// last text added.
        /// </summary>
        private string GetStrWhere()
        {
            string strWhere = "";
            if (this.gridLookUpEditDept.EditValue != null)
            {
                strWhere += string.Format(" AND 分店编号='{0}'", EscapeSql(this.gridLookUpEditDept.EditValue.ToString()));
            }
            else
            {
                strWhere += string.Format(" AND 分店编号='{0}'", EscapeSql(Convert.ToString(CommonAttribute.ShopInfo.分店编号)));
            }
            if (this.textBox会员编号.Text.Trim() != string.Empty)
            {
                strWhere += string.Format(" AND 会员编号='{0}'", EscapeSql(this.textBox会员编号.Text.Trim()));
            }
            if (this.textBox顾客姓名.Text.Trim() != string.Empty)
            {
                strWhere += string.Format(" AND 姓名 LIKE '%{0}%'", EscapeSql(this.textBox顾客姓名.Text.Trim()));
            }
            if (this.textBox收银单号.Text.Trim() != string.Empty)
            {
                strWhere += string.Format(" AND 收据单号='{0}'", EscapeSql(this.textBox收银单号.Text.Trim()));
            }
            if (this.radioButton结账日期.Checked)
            {
                // Style 120 turns the stored date into year-month-day text, so BETWEEN compares
                // whole days and both the begin and end day are included.
                strWhere += string.Format(" AND Convert(Varchar(10),结账日期,120) BETWEEN '{0}' AND '{1}'", this.dateTimePickerBegin.Value.ToString("yyyy-MM-dd"), this.dateTimePickerEnd.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                strWhere += string.Format(" AND Convert(Varchar(10),开单日期,120) BETWEEN '{0}' AND '{1}'", this.dateTimePickerBegin.Value.ToString("yyyy-MM-dd"), this.dateTimePickerEnd.Value.ToString("yyyy-MM-dd"));
            }
            if (流水号TextBox.Text.Trim() != string.Empty)
            {
                strWhere += string.Format(" AND 流水号='{0}' ", EscapeSql(流水号TextBox.Text.Trim()));
            }
            strWhere += string.Format(" AND 是否结账=1 ORDER BY 结账日期 DESC");
            return strWhere;
        }
        #endregion

        #region 绑定数据源给GridControl控件

        #region 绑定销售单数据源
        /// <summary>
        /// Called on the UI thread through BeginInvoke; the sender carries the DataSet built by
        /// InitData and replaces all three fields that point into it.
        /// </summary>
        private void BindDataSource(object sender, EventArgs e)
        {
            m_SaleMailDataSet = (DataSet)sender;
            m_SaleMailDataTable = m_SaleMailDataSet.Tables["SaleMain"];
            m_SaleDetialTable = m_SaleMailDataSet.Tables["SaleDetail"];
            bindingSource1.DataSource = m_SaleMailDataSet.Tables["SaleMain"];
            this.saleGridView.BestFitColumns();
        }
        #endregion
        #endregion

        #region 绑定分店
        /// <summary>
        /// Loads every shop into the lookup and preselects the logged-in employee's shop, which
        /// GetStrWhere then uses as the shop filter.
        /// </summary>
        private void BindDeptView()
        {
            TempList = new Shop().GetModelList(string.Empty);
            this.gridLookUpEditDept.Properties.DataSource = TempList;
            this.gridLookUpEditDept.Properties.DisplayMember = "分店名称";
            this.gridLookUpEditDept.Properties.ValueMember = "分店编号";
            this.gridLookUpEditDept.Properties.View.BestFitColumns();
            this.gridView6.OptionsView.EnableAppearanceEvenRow = true;
            this.gridLookUpEditDept.EditValue = Permissions.EmployeeDetailsInfo.分店编号;
        }
        #endregion

        #region 加载分店数据
        private void LoadDeptData()
        {
            this.BindDeptView();
        }

        #endregion


        #region 加载员工业绩

        /// <summary>
        /// 加载员工业绩
        /// </summary>
        /// <param name="id"></param>
        private void LoadSaleProfit(Guid id)
        {
            // Binds the cached list for this detail line, creating an empty one on first use.
            this.profitGridControl.DataSource = GetSaleProfitList(id);
            this.profitGridView.BestFitColumns();
        }

        /// <summary>
        /// Returns the same list object on every call for a given id: the first call stores a new
        /// empty list in the cache and later calls return it.
        /// </summary>
        private List<SaleProfitInfo> GetSaleProfitList(Guid id)
        {
            List<SaleProfitInfo> list = null;
            if (m_SaleProfitHashTable.ContainsKey(id))
            {
                list = m_SaleProfitHashTable[id] as List<SaleProfitInfo>;
            }
            else
            {
                list = new List<SaleProfitInfo>();
                m_SaleProfitHashTable.Add(id, list);
            }
            return list;
        }
        /// <summary>
        /// Walks m_SaleDetailList and binds each line's profit list in turn, which also makes sure
        /// each line has a cache entry.
        /// </summary>
        private void LoadAllSaleProfitToHashTable()
        {
            foreach (SaleDetailInfo saleDetailInfo in m_SaleDetailList)
            {
                this.LoadSaleProfit(saleDetailInfo.MXGuid);
            }
        }
        #endregion
        #region 检查是否已添加该员工
        /// <summary>
        /// Linear scan by 员工编号; stops at the first match. An empty list gives false.
        /// </summary>
        private bool IsExistOfSaleEmployee(List<SaleProfitInfo> List, EmployeeDetailsInfo model)
        {
            bool result = false;
            for (int i = 0; i < List.Count; i++)
            {
                if (model.员工编号 == List[i].员工编号)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        #endregion
        #region 设置SaleProfitModel
        /// <summary>
        /// With a focused detail line, resets m_SaleProfitInfo for that line: new YJGUID, current
        /// shop, every figure 0, both ratios 1, and the employee's name, number and position. With
        /// no focused line the field is returned unchanged. It always returns the field itself, so
        /// callers must assign a new instance first to get distinct records.
        /// </summary>
        private SaleProfitInfo SetSaleProfitModel(EmployeeDetailsInfo model)
        {
            if (m_FocusedRowChangedModel != null)
            {
                m_SaleProfitInfo.MXGUID = m_FocusedRowChangedModel.MXGuid;
                m_SaleProfitInfo.YJGUID = Guid.NewGuid();
                m_SaleProfitInfo.操作分店 = CommonAttribute.ShopInfo.分店编号;
                m_SaleProfitInfo.产品业绩 = 0;
                m_SaleProfitInfo.独立卡项业绩 = 0;
                m_SaleProfitInfo.服务提成 = 0;
                m_SaleProfitInfo.付现金业绩 = 0;
                m_SaleProfitInfo.卡扣产品业绩 = 0;
                m_SaleProfitInfo.卡项业绩 = 0;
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
                m_SaleProfitInfo.状态 = false;
                m_SaleProfitInfo.消耗业绩比例 = 1;
            }
            return m_SaleProfitInfo;
        }
        #endregion
        #region 由DataRow得到SaleDetailInfo
        /// <summary>
        /// Converts a detail row through string conversion of each column; a row missing any of
        /// these columns, or holding values that do not parse, throws. Returns the shared
        /// m_SaleDetailInfo.
        /// </summary>
        private SaleDetailInfo GetDetailInfo(DataRow dr)
        {
            m_SaleDetailInfo.MXGuid = new Guid(dr["MXGuid"].ToString());
            m_SaleDetailInfo.类型 = dr["类型"].ToString();
            m_SaleDetailInfo.是否赠送 = Convert.ToBoolean(dr["是否赠送"].ToString());
            m_SaleDetailInfo.流水号 = dr["流水号"].ToString();
            m_SaleDetailInfo.项目类别 = dr["项目类别"].ToString();
            m_SaleDetailInfo.项目编号 = dr["项目编号"].ToString();
            m_SaleDetailInfo.项目名称 = dr["项目名称"].ToString();
            m_SaleDetailInfo.单价 = Convert.ToDecimal(dr["单价"].ToString());
            m_SaleDetailInfo.数量 = Convert.ToInt32(dr["数量"].ToString());
            m_SaleDetailInfo.折扣率 = Convert.ToDecimal(dr["折扣率"].ToString());
            m_SaleDetailInfo.折扣价 = Convert.ToDecimal(dr["折扣价"].ToString());
            m_SaleDetailInfo.刷卡折扣 = Convert.ToDouble(dr["刷卡折扣"].ToString());
            m_SaleDetailInfo.合计 = Convert.ToDecimal(dr["合计"].ToString());
            m_SaleDetailInfo.备注 = dr["备注"].ToString();
            m_SaleDetailInfo.是否划卡 = Convert.ToBoolean(dr["是否划卡"].ToString());
            m_SaleDetailInfo.划卡名称 = dr["划卡名称"].ToString();
            m_SaleDetailInfo.划卡GUID = new Guid(dr["划卡GUID"].ToString());
            return m_SaleDetailInfo;
        }
        #endregion

        #region 绑定支付方式数据
        /// <summary>
        /// Creates an empty payment table with a string Name column and a decimal Money column.
        /// </summary>
        private void BuildPayDetailDataTable()
        {
            m_PayDetailDataTable = new DataTable("PayDetail");
            DataColumn dc = new DataColumn("Name", typeof(string));
            m_PayDetailDataTable.Columns.Add(dc);
            dc = new DataColumn("Money", typeof(decimal));
            m_PayDetailDataTable.Columns.Add(dc);
        }
        /// <summary>
        /// 绑定支付方式
        /// </summary>
        private void BindPayDetail()
        {
            // The table has just been created, so it starts with no rows and the grid is bound to
            // it before any payment is filled in.
            BuildPayDetailDataTable();
            this.gridControl2.DataSource = m_PayDetailDataTable;
            this.gridView5.BestFitColumns();
            for (int i = 0; i < m_PayDetailDataTable.Rows.Count; i++)
            {
                m_SaleDetailInfo = GetDetailInfo(m_PayDetailDataTable.Rows[i]);
                m_SaleDetailList.Add(m_SaleDetailInfo);
            }
        }
        //填充PayDetailDataTable
        private void FillPayDetailDataTable(SalePayforDetailInfo model)
        {
            // A null model leaves the rows of the previous document in place. Otherwise the table
            // is rebuilt as twelve rows in fixed order, column 0 holding the label and column 1
            // the amount.
            if (model != null)
            {
                m_PayDetailDataTable.Rows.Clear();
                DataRow dr = m_PayDetailDataTable.NewRow();
                dr[0] = "现金";
                dr[1] = model.现金;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "银行刷卡";
                dr[1] = model.银行刷卡;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "欠款";
                dr[1] = model.欠款;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "现金券";
                dr[1] = model.现金券;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "免单";
                dr[1] = model.免单;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "会员卡";
                dr[1] = model.会员卡;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "挂房帐";
                dr[1] = model.挂房账;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "员工垫付";
                dr[1] = model.员工垫付;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "订金";
                dr[1] = model.订金;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "股东签单";
                dr[1] = model.股东签单;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "内部消费";
                dr[1] = model.内部消费;
                m_PayDetailDataTable.Rows.Add(dr);
                dr = m_PayDetailDataTable.NewRow();
                dr[0] = "外币卡";
                dr[1] = model.外币卡;
                m_PayDetailDataTable.Rows.Add(dr);
            }
        }
        #endregion

        #region 获取付款方式实体
        /// <summary>
        /// Returns whatever BSalePayforDetail.GetModel gives for the serial; the first new instance
        /// is replaced at once.
        /// </summary>
        private SalePayforDetailInfo GetPayDetailEntity(string strLinkCode)
        {
            SalePayforDetailInfo model = new SalePayforDetailInfo();
            model = new Lanvotor.Spa.Bll.Business.BSalePayforDetail().GetModel(strLinkCode);
            return model;
        }
        #endregion
        #region 按钮事件集锦
        #region 查询
        /// <summary>
        /// The button's Tag holds its permission code. ViewData only starts the thread, so
        /// ClearProfit runs before the new data arrives.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            if (!Permissions.HasPermission(buttonSearch.Tag.ToString()))
            {
                MessageBox.Show("您没有【收银单据查询】的权限，请与管理员联系", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.ViewData();
            this.ClearProfit();
        }
        #endregion
        #region 弹出选择员工
        //添加
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Adds a profit record for the chosen employee to the focused detail line. An employee
            // already in the list is rejected with a message.
            if (!Permissions.HasPermission(Permissions.财务管理.账单审核.添加业绩.Value))
            {
                MessageBox.Show("您没有【添加业绩】操作权限", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            SelectedEmployeeForm m_SelectedEmployeeForm = new SelectedEmployeeForm();
            if (m_SelectedEmployeeForm.ShowDialog() == DialogResult.OK)
            {
                if (!IsExistOfSaleEmployee(m_SaleProfitList, m_SelectedEmployeeForm.SelectedEmployeeDetailsInfo))
                {
                    // A fresh instance is needed because SetSaleProfitModel fills and returns the
                    // m_SaleProfitInfo field; otherwise every added record would be the same
                    // object.
                    m_SaleProfitInfo = new SaleProfitInfo();
                    m_SaleProfitInfo = SetSaleProfitModel(m_SelectedEmployeeForm.SelectedEmployeeDetailsInfo);
                    m_SaleProfitInfo.服务日期 = System.DateTime.Now;
                    m_SaleProfitInfo.流水号 = m_FocusedRowChangedModel.流水号;
                    // The line total goes to a figure chosen by line type and card use: 产品 to
                    // 卡扣产品业绩 or 产品业绩, 项目 to 消耗业绩 or 付现金业绩, 套餐 to 消耗业绩 or 卡项业绩. Example: a 项目 line
                    // with total 200 paid by card gives 消耗业绩 200 and 0 for the rest. Any other
                    // type keeps all figures at 0.
                    if (m_FocusedRowChangedModel.类型 == "产品")
                    {
                        if (m_FocusedRowChangedModel.是否划卡)
                        {
                            m_SaleProfitInfo.卡扣产品业绩 = m_FocusedRowChangedModel.合计;
                        }
                        else
                        {
                            m_SaleProfitInfo.产品业绩 = m_FocusedRowChangedModel.合计;
                        }
                    }
                    if (m_FocusedRowChangedModel.类型 == "项目")
                    {
                        if (m_FocusedRowChangedModel.是否划卡)
                        {
                            m_SaleProfitInfo.消耗业绩 = m_FocusedRowChangedModel.合计;
                        }
                        else
                        {
                            m_SaleProfitInfo.付现金业绩 = m_FocusedRowChangedModel.合计;
                        }

                    }
                    if (m_FocusedRowChangedModel.类型 == "套餐")
                    {
                        if (m_FocusedRowChangedModel.是否划卡)
                        {
                            m_SaleProfitInfo.消耗业绩 = m_FocusedRowChangedModel.合计;
                        }
                        else
                        {
                            m_SaleProfitInfo.卡项业绩 = m_FocusedRowChangedModel.合计;
                        }
                    }
                    m_SaleProfitList.Add(m_SaleProfitInfo);
                    this.profitGridControl.DataSource = m_SaleProfitList;
                    this.profitGridControl.RefreshDataSource();
                    this.profitGridView.BestFitColumns();
                    // Focuses the last row, which is the record just appended.
                    this.profitGridView.FocusedRowHandle = this.profitGridView.RowCount - 1;
                }
                else
                {
                    MessageBox.Show("你已经添加了该销售员工！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
        #region 删除业绩
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (!Permissions.HasPermission(Permissions.财务管理.账单审核.删除业绩.Value))
            {
                MessageBox.Show("您没有【删除业绩】操作权限", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Maps the focused grid row to an index into m_SaleProfitList; only a non-negative
            // index is used.
            int index = CommonMethod.GetDataSourceRowIndex(profitGridView);
            if (index >= 0)
            {
                if (DialogResult.Yes == MessageBox.Show(string.Format("确定要删除员工 【{0}】 的业绩吗?", m_SaleProfitList[index].姓名), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    m_SaleProfitList.Remove(m_SaleProfitList[index]);
                }

                // The grid is rebound and refreshed whether the user confirmed or not.
                this.profitGridControl.DataSource = m_SaleProfitList;
                this.profitGridControl.RefreshDataSource();
                this.profitGridView.BestFitColumns();
            }
        }
        #endregion
        #endregion
        #region gridView事件
        /// <summary>
        /// Each detail view is expanded and sized as it is registered; striping is turned on for
        /// the detail view template.
        /// </summary>
        private void gridControl1_ViewRegistered(object sender, DevExpress.XtraGrid.ViewOperationEventArgs e)
        {
            (e.View as DevExpress.XtraGrid.Views.Grid.GridView).ExpandAllGroups();
            (e.View as DevExpress.XtraGrid.Views.Grid.GridView).BestFitColumns();
            this.saleDetailGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.saleDetailGridView.OptionsView.EnableAppearanceOddRow = true;
        }

        private void gridView1_EndGrouping(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            gridView.ExpandAllGroups();
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Click in the detail view: loads the line's stored profit records from the database by
        /// MXGUID and replaces m_SaleProfitList with them, finds the parent document through the
        /// 流水号 primary key, shows its payments, and disables profit editing if the document is
        /// approved.
        /// </summary>
        private void gridView2_Click(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            DataRow dr = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (dr != null)
            {
                m_FocusedRowChangedModel = GetDetailInfo(dr);
                m_SaleProfitList = new BSaleProfit().GetModelList(string.Format(" AND MXGUID='{0}'", EscapeSql(dr["MXGuid"].ToString())));
                profitGridControl.DataSource = m_SaleProfitList;
                profitGridView.BestFitColumns();
                DataRow SalerMainDR = m_SaleMailDataTable.Rows.Find(dr["流水号"]);
                string strLinkCode = SalerMainDR["流水号"].ToString();
                FillPayDetailDataTable(GetPayDetailEntity(strLinkCode));
                SetProfitButtonState(Convert.ToBoolean(SalerMainDR["是否审核"]));
            }
            else
            {
                m_SaleProfitList.Clear();
                this.profitGridView.RefreshData();
                SetProfitButtonState(true);
            }
        }
        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A new main row refreshes the payment table for that document and clears the profit list,
        /// so profits always belong to a detail line clicked in the current document.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView gridView = sender as GridView;
            DataRow dr = gridView.GetFocusedDataRow();

            if (dr != null)
            {
                FillPayDetailDataTable(GetPayDetailEntity(dr["流水号"].ToString()));
            }
            this.ClearProfit();
        }

        /// <summary>
        /// Highlights any Money cell whose value is not zero, so only the payment types actually
        /// used stand out.
        /// </summary>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            object objValue = gridView5.GetRowCellValue(e.RowHandle, e.Column);
            if (e.Column.FieldName == "Money" && Convert.ToDecimal(objValue) != 0)
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, appError);
            }
        }

        /// <summary>
        /// Saves the current profit list through BSaleProfit and reports the boolean result; an
        /// empty list is not saved and no message is shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Permissions.HasPermission(Permissions.财务管理.账单审核.保存业绩.Value))
            {
                MessageBox.Show("您没有【保存业绩】操作权限", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (m_SaleProfitList.Count > 0)
            {
                if (m_BSaleProfit.Save(m_SaleProfitList))
                {
                    MessageBox.Show("员工业绩保存成功", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("员工业绩保存失败", "保存", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.saleGridView.ExpandMasterRow(this.saleGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Runs as the context menu paints, so its items always match the approval state of the
        /// focused document.
        /// </summary>
        private void contextMenuStrip1_Paint(object sender, PaintEventArgs e)
        {
            DataRow dataRow = this.saleGridView.GetDataRow(this.saleGridView.FocusedRowHandle);
            if (dataRow != null)
            {
                SetButtonEnabled(!Convert.ToBoolean(dataRow["是否审核"]));
            }
        }

        /// <summary>
        /// The BLL call runs first; the row is changed only after it returns, so a thrown error
        /// leaves the grid as it was. After success profit editing is disabled.
        /// </summary>
        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //审核当前销售单
            DataRow drPoint = this.saleGridView.GetDataRow(this.saleGridView.FocusedRowHandle);
            if (drPoint != null)
            {
                if (Convert.ToBoolean(drPoint["是否审核"]))
                {
                    MessageBox.Show("当前单据已经审核", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        m_BSaleMain.单据审核(drPoint["流水号"].ToString(), true, Permissions.EmployeeDetailsInfo.员工编号);
                        drPoint["是否审核"] = true;
                        drPoint["审核员"] = CommonAttribute.EmployeeInfo.员工编号;
                        drPoint["审核日期"] = System.DateTime.Now;
                        this.saleGridView.RefreshData();
                        MessageBox.Show("当前单据审核成功", "单据审核", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        SetProfitButtonState(true);
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }

            }
            else
            {
                MessageBox.Show("请选择要审核的单据", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reverses approval the same way: database first, then the row's flag is cleared, the
        /// approver is emptied, the date set to DBNull, and profit editing enabled.
        /// </summary>
        private void 取消审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow drPoint = this.saleGridView.GetDataRow(this.saleGridView.FocusedRowHandle);
            if (drPoint != null)
            {
                if (!Convert.ToBoolean(drPoint["是否审核"]))
                {
                    MessageBox.Show("当前单据还没有审核", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        m_BSaleMain.单据审核(drPoint["流水号"].ToString(), false, Permissions.EmployeeDetailsInfo.员工编号);
                        drPoint["是否审核"] = false;
                        drPoint["审核员"] = string.Empty;
                        drPoint["审核日期"] = DBNull.Value;
                        this.saleGridView.RefreshData();
                        SetProfitButtonState(false);
                        MessageBox.Show("当前单据已经取消审核", "单据审核", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message, "取消审核失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }

            }
            else
            {
                MessageBox.Show("请选择要审核的单据", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Approves each selected row in order. For a row already approved the user is asked: OK
        /// approves it again, Cancel ends the loop and skips the remaining rows, though the refresh
        /// and success message still follow. An error stops at that row, and rows already processed
        /// stay approved.
        /// </summary>
        private void 批量审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.saleGridView.GetSelectedRows().Length > 0)
            {
                try
                {
                    foreach (int index in this.saleGridView.GetSelectedRows())
                    {
                        DataRow drPoint = this.saleGridView.GetDataRow(index);
                        if (Convert.ToBoolean(drPoint["是否审核"]))
                        {
                            if (System.Windows.Forms.MessageBox.Show(string.Format("单据[{0}]已经审核,是否继续", drPoint["流水号"]), "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                            {
                                break;
                            }
                        }
                        m_BSaleMain.单据审核(drPoint["流水号"].ToString(), true, Permissions.EmployeeDetailsInfo.员工编号);
                        drPoint["是否审核"] = true;
                        drPoint["审核员"] = CommonAttribute.EmployeeInfo.员工编号;
                        drPoint["审核日期"] = System.DateTime.Now;
                    }
                    this.saleGridView.RefreshData();
                    SetProfitButtonState(true);
                    MessageBox.Show("批量单据审核成功", "单据审核", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "审核失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                MessageBox.Show("请选择要审核的记录", "审核", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 设置审核菜单是否可见
        /// <summary>
        /// True shows 审核 and hides 取消审核; false does the reverse. The paint handler passes the
        /// negated 是否审核, so an unapproved document offers 审核.
        /// </summary>
        private void SetButtonEnabled(bool 审核)
        {
            if (!审核)
            {
                this.审核ToolStripMenuItem.Visible = false;
                this.取消审核ToolStripMenuItem.Visible = true;
            }
            else
            {
                this.审核ToolStripMenuItem.Visible = true;
                this.取消审核ToolStripMenuItem.Visible = false;
            }
        }
        #endregion

        #region 设置业绩各按钮状态
        /// <summary>
        /// 设置业绩各按钮状态
        /// </summary>
        /// <param name="is审核"></param>
        private void SetProfitButtonState(bool is审核)
        {
            if (is审核)
            {
                this.bindingNavigatorAddNewItem.Enabled = false;
                this.bindingNavigatorDeleteItem.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                this.bindingNavigatorAddNewItem.Enabled = true;
                this.btnSave.Enabled = true;
                if (m_SaleProfitList.Count > 0)
                {
                    this.bindingNavigatorDeleteItem.Enabled = true;
                }
                else
                {
                    this.bindingNavigatorDeleteItem.Enabled = false;
                }

            }
        }
        #endregion

        /// <summary>
        /// Colors every row of the expanded detail view and fits its columns; the view is looked up
        /// by the focused master row.
        /// </summary>
        private void saleGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            Color c = Color.YellowGreen;
            GridView gridView = this.saleGridView.GetVisibleDetailView(this.saleGridView.FocusedRowHandle) as GridView;
            gridView.Appearance.OddRow.BackColor = c;
            gridView.Appearance.EvenRow.BackColor = c;
            gridView.BestFitColumns();
        }
        private void saleGridView_Click(object sender, EventArgs e)
        {
            this.ClearProfit();
        }


        /// <summary>
        /// Exports the main grid view through the shared helper.
        /// </summary>
        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommonMethod.ExportToExcel(saleGridView);
        }

        /// <summary>
        /// Collects the non-empty card GUIDs of the focused document's detail lines as a quoted,
        /// comma-separated list, for example 'g1','g2', then prints the receipt. Duplicates are
        /// kept and the trailing comma is removed. The list is rebuilt from empty on each print.
        /// </summary>
        private void 打印小票Button_Click(object sender, EventArgs e)
        {
            DataRow dr = saleGridView.GetFocusedDataRow();
            if (dr != null)
            {
                m_会员账户ID = string.Empty;
                foreach (DataRow di in dr.GetChildRows("消费明细"))
                {
                    if (di["划卡GUID"].ToString() != Guid.Empty.ToString())
                    {
                        m_会员账户ID += string.Format("'{0}',", EscapeSql(di["划卡GUID"].ToString()));
                    }
                }
                if (m_会员账户ID != string.Empty)
                {
                    m_会员账户ID = m_会员账户ID.Substring(0, m_会员账户ID.Length - 1);
                }

                PrintService ps = new PrintService(GetPrintContent(dr["流水号"].ToString()));
                ps.Print();
            }
            else
            {
                MessageBox.Show("请选择需要打印的单据", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Keeps the delete button tied to whether the profit grid has rows, updating it whenever
        /// the row count changes.
        /// </summary>
        private void profitGridView_RowCountChanged(object sender, EventArgs e)
        {
            if (this.profitGridView.RowCount > 0)
            {
                this.bindingNavigatorDeleteItem.Enabled = true;
            }
            else
            {
                this.bindingNavigatorDeleteItem.Enabled = false;
            }
        }
    }
}
