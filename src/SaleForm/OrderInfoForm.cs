/*
 * Shows the current branch's orders opened today, each with its line items, in a master-detail
 * grid. ViewData starts a background thread that runs InitData. InitData queries the order rows by
 * branch and today's date, then fetches the detail rows whose 流水号 appears among those orders. It
 * links the two tables and hands the result back to the UI thread with BeginInvoke. Reloads come
 * from the refresh button and from broadcasts, which also switch the branch.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using Lanvotor.Spa.Bll.SystemSettings;
using Lanvotor.Spa.Model.NotificationModel;
using Lanvotor.Spa.Bll.NotificationBll;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Inventory;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.Utility;
using O = Lanvotor.Spa.Model.Operation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;


namespace BusinessManage 
{
    /// <summary>
    /// 即时订单统计表
    /// </summary>
    public partial class OrderInfoForm : Form
    {
        #region 属性
        #region 数据集
        /// <summary>
        /// InitData replaces these on the worker thread, and BindDataSource later reads them on the
        /// UI thread.
        /// </summary>
        DataSet m_SaleMailDataSet = new DataSet();
        DataTable m_SaleMailDataTable = new DataTable();
        DataTable m_SaleDetialTable = new DataTable();
        /// <summary>
        /// Serializes InitData runs, so overlapping refreshes or broadcasts rebuild the shared
        /// fields one after another.
        /// </summary>
        private readonly object m_LoadLock = new object();
        #endregion
        #region 通知
        Receiver m_Receiver = new Receiver();
        #endregion
        #region 分店编号
        string m_分店编号 = string.Empty;
        #endregion
        #endregion

        #region 构造函数
        public OrderInfoForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 广播通知
        void m_Receiver_BroadcastEventHandler(object sender, BroadcastEventArgs submitArgs)
        {
            // The broadcast message is taken as the new branch number, so GetStrWhere filters by
            // it on this reload.
            m_分店编号 = submitArgs.Message;
            ViewData();
        }
        #endregion

        #region 初始化
        private void SetButtonVisibleState(object sender, EventArgs e)
        {
            // The boolean state travels in sender, because BeginInvoke passes true as the first
            // EventHandler argument.
            刷新ToolStripButton.Enabled = Convert.ToBoolean(sender);
        }
        #region 加载数据
        private void ViewData()
        {
            // Each call starts a new thread, and a second call made while one is loading waits on
            // m_LoadLock.
            Thread loadDataThr = new Thread(InitData);
            loadDataThr.Name = "LoadData";
            loadDataThr.Start();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            lock (m_LoadLock)
            {
                try
                {
                    //获取数据集
                    m_SaleMailDataSet = (new BSaleMain()).GetList(GetStrWhere());
                    //取得销售主表的
                    m_SaleMailDataTable = m_SaleMailDataSet.Tables[0];
                    m_SaleMailDataTable.TableName = "SaleMain";

                    // The key makes 流水号 the parent side of the relation, so duplicate values throw
                    // and end up in the catch.
                    m_SaleMailDataTable.PrimaryKey = new DataColumn[] { m_SaleMailDataTable.Columns["流水号"] };

                    /*构造销售明细表的查询条件*/
                    string detailWhere = " AND 流水号 in (";
                    foreach (DataRow row in m_SaleMailDataTable.Rows)
                    {
                        // Single quotes are doubled for SQL. Rows A1 and A2 build " AND 流水号 in
                        // ('A1','A2',"; the trailing comma is then cut and ")" appended.
                        detailWhere = detailWhere + "'" + row["流水号"].ToString().Replace("'", "''") + "',";
                    }
                    //去掉销售明细表查询条件中多余的逗号
                    if (m_SaleMailDataTable.Rows.Count > 0)
                    {
                        detailWhere = detailWhere.Substring(0, detailWhere.Length - 1) + ")";
                    }
                    else
                    {
                        // An empty "in ()" would be invalid SQL, so an always-false condition
                        // still returns a detail table with its columns but no rows.
                        detailWhere = " AND 1=2";
                    }
                    DataSet saleDetialDataSet = (new BSaleDetail()).GetList(detailWhere);
                    // A DataTable can belong to only one DataSet, and this one already belongs to
                    // saleDetialDataSet.
                    m_SaleDetialTable = saleDetialDataSet.Tables[0].Copy();
                    m_SaleDetialTable.TableName = "SaleDetail";

                    //将销售明细加入数据集合
                    m_SaleMailDataSet.Tables.Add(m_SaleDetialTable);

                    /*关联订单与订单明细*/
                    /*1.添加关联关系*/
                    m_SaleMailDataSet.Relations.Add("消费明细",
                        m_SaleMailDataSet.Tables["SaleMain"].Columns["流水号"],
                        m_SaleMailDataSet.Tables["SaleDetail"].Columns["流水号"]);
                    // The relation name matches the grid level node's RelationName, which is how
                    // the detail rows appear under each order. If the form has no handle, these
                    // calls throw and the catch ignores it.
                    BeginInvoke(new EventHandler(BindDataSource), null, EventArgs.Empty);
                    BeginInvoke(new EventHandler(SetButtonVisibleState), true, EventArgs.Empty);
                }
                catch (Exception)
                {
                    //加载失败或窗体已关闭时不再更新界面
                }
            }
        }
        #endregion

        #region 定义搜索条件
        private string GetStrWhere()
        {
            string strWhere = "";
            //分店编号
            strWhere += string.Format(" AND 分店编号='{0}'", (m_分店编号 ?? string.Empty).Replace("'", "''"));
            // Style 120 cut to 10 characters gives yyyy-MM-dd, the same format as the local date.
            strWhere += string.Format(" AND Convert(Varchar(10),开单日期,120) = '{0}' ", DateTime.Now.ToString("yyyy-MM-dd"));

            return strWhere;
        }
        #endregion
        #region 绑定界面数据源
        private void BindDataSource(object sender, EventArgs e)
        {
            订单BindingSource.DataSource = m_SaleMailDataSet.Tables["SaleMain"];
            saleGridView.BestFitColumns();
        }
        #endregion
        #region 加载事件
        private void OrderInfoForm_Load(object sender, EventArgs e)
        {
            m_分店编号 = Lanvotor.Spa.Bll.SystemSettings.Permissions.EmployeeDetailsInfo.分店编号;
            m_Receiver.BroadcastEventHandler += new BroadcastEventHandler(m_Receiver_BroadcastEventHandler);
            // Removing a new delegate instance works because delegate equality compares target and
            // method.
            FormClosed += delegate { m_Receiver.BroadcastEventHandler -= new BroadcastEventHandler(m_Receiver_BroadcastEventHandler); };
        }
        #endregion
        #endregion
        #region 刷新按钮
        private void 刷新ToolStripButton_Click(object sender, EventArgs e)
        {
            ViewData();
        }
        #endregion
        #region 关闭
        private void 关闭ToolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
