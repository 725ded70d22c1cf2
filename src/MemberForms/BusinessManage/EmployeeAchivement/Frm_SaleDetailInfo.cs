/*
 * Shows one sale in two read-only grids: the lower grid lists detail rows found by a GUID, and the
 * upper grid lists main rows found by a serial string. The second constructor stores both keys,
 * and Load runs the two queries, binds each list to its grid and sizes the columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Lanvotor.Spa.Utility;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.CommonForms;

namespace BusinessManage.EmployeeAchivement
{
    public partial class Frm_SaleDetailInfo : Form
    {

        BSaleMain m_BSaleMain = new BSaleMain();
        BSaleDetail m_BSaleDetail = new BSaleDetail();
        /// <summary>
        /// 主表信息
        /// </summary>
        List<SaleMainInfo> m_SaleMainInfo = new List<SaleMainInfo>();
        /// <summary>
        /// Holds the detail rows bound to the lower grid; it is null until Load runs.
        /// </summary>
        public List<SaleDetailInfo> _NewTempList = null;
        /// <summary>
        /// Neither key is set by the parameterless constructor, so Load would query with null and
        /// Guid.Empty.
        /// </summary>
        string RanNumber;
        Guid guid;

        public Frm_SaleDetailInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_SaleDetailInfo(string 流水号, Guid MxGuid)
            : this()
        {
            RanNumber = 流水号;
            guid = MxGuid;
        }

        /// <summary>
        /// 消费明细信息
        /// </summary>
        private void GetSaleDetail(Guid mxguid)
        {
            _NewTempList = m_BSaleDetail.GetModelList(string.Format(" and MXGuid='{0}'", mxguid));
            gridControl1.DataSource = _NewTempList;
            // Column auto-width is off, so widths are fitted after binding to match the loaded
            // values.
            gridSaleDetail.BestFitColumns();

        }

        /// <summary>
        /// 消费主表信息
        /// </summary>
        private void GetSqlMain(string temp)
        {
            // Doubling quotes keeps a serial like A'1 inside the quoted filter as 'A''1'.
            string safeTemp = temp == null ? null : temp.Replace("'", "''");
            m_SaleMainInfo = m_BSaleMain.GetModelList(string.Format(" and 流水号='{0}'", safeTemp));
            gridControl2.DataSource = m_SaleMainInfo;
            gridView1.BestFitColumns();
        }
        /// <summary>
        /// 窗体载入
        /// </summary>
        private void Frm_SaleDetailInfo_Load(object sender, EventArgs e)
        {
            GetSaleDetail(guid);
            GetSqlMain(RanNumber);
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
