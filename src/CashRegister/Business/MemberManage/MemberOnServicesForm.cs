/*
 * Lists open sale bills (是否结账 is false) in a grid bound to m_SaleMainInfoList through
 * bindingSource1, filtered either by the card-number and name boxes or by the branch combo.
 * Checking out a row loads its detail lines and their profit rows, keyed by MXGuid, and opens a
 * cashier form: FrontOfficeCashierForm for members, CashRegisterDocumentForm when 会员编号 is "散客".
 * Cancelling deletes the bill by 流水号 after confirmation. The context menu and double-click reuse
 * the two button handlers, and both actions reload the list afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BusinessManage.Billing;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Member;
using Lanvotor.Spa.Bll.Personnel;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Utility;
using DevExpress.XtraGrid.Views.Base;
namespace BusinessManage {
    public partial class MemberOnServicesForm : Form {
        private GroupBox groupBox2;
        private Button btnExeclt;
        private Button btnRefresh;
        private Button btnCancel;
        private Button btnCheck;
        private Label label2;
        private DevExpress.XtraGrid.GridControl MemberRecordgridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView MemberRecordgridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn会员编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn姓名;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn消费类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn开单日期;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn产品消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn项目消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn卡项消费;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn应收款;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn分店编号;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn操作员;
        private ComboBox comboBox分店;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn备注;
        private BindingSource bindingSource1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 结账ToolStripMenuItem;
        private ToolStripMenuItem 取消开单ToolStripMenuItem;
        private TextBox textBoxName;
        private TextBox textBoxCardNo;
        private Label label3;
        private Label label1;
        /// <summary>
        /// Business-layer objects are created once with the form and reused by every query and
        /// checkout.
        /// </summary>
        private BSaleMain B_BSaleMain = new BSaleMain();
        private BSaleDetail B_BSaleDetail = new BSaleDetail();
        private BSaleProfit B_BSaleProfit = new BSaleProfit();
        private BMemberAccountBindProduct B_BMemberAccountBindProduct = new BMemberAccountBindProduct();
        private BMemberAccount B_BMemberAccount = new BMemberAccount();
        private DataSet ds = new DataSet();
        /// <summary>
        /// The fields from here down are overwritten on each checkout and hold only the most
        /// recently opened bill.
        /// </summary>
        private SaleMainInfo m_SaleMainInfo = new SaleMainInfo();
        private List<SaleDetailInfo> m_SaleDetailList = new List<SaleDetailInfo>();
        private List<SaleMainInfo> m_SaleMainInfoList = new List<SaleMainInfo>();
        private List<SaleProfitInfo> m_SaleProfitInfoList = new List<SaleProfitInfo>();
        private List<MemberAccountBindProductInfo> m_MemberAccountBindProductList = new List<MemberAccountBindProductInfo>();
        private List<MemberAccountInfo> m_MemberAccountList = new List<MemberAccountInfo>();
        private SaleProfitInfo m_SaleProfitInfo = new SaleProfitInfo();
        private MemberInfo m_MemberInfo = new MemberInfo();
        private SaleDetailInfo m_SaleDetailInfo = new SaleDetailInfo();
        private Lanvotor.Spa.Bll.Member.Member m_BMember = new Lanvotor.Spa.Bll.Member.Member();
        /// <summary>
        /// Maps a detail line's MXGuid to its List&lt;SaleProfitInfo&gt;. It is passed to the
        /// cashier form and rebuilt for each checkout.
        /// </summary>
        private Hashtable m_SaleProfitHashTable = new Hashtable();
        public MemberOnServicesForm() {
            InitializeComponent();
        }
        private void GetChildShop() {
            BasicDataPersonnel.m_ShopSimpleInfoList = null;
            List<ShopSimpleInfo> shopList = BasicDataPersonnel.GetAllShopSimple();
            // The extra "0" entry, shown as 全部, goes last in the list.
            // comboBox分店_SelectedIndexChanged treats value "0" as no branch filter.
            shopList.Add(new ShopSimpleInfo("0", "全部"));
            comboBox分店.DataSource = shopList;
            comboBox分店.DisplayMember = "分店名称";
            comboBox分店.ValueMember = "分店编号";
            // Selects the current shop by its display name. Load then calls GetMemberInfoShop,
            // which does not filter by branch, so the first list shows every branch.
            comboBox分店.Text = CommonAttribute.ShopInfo.分店名称;
        }
        /// <summary>
        /// Each clause starts with " AND " so it can follow the 是否结账 condition, and single quotes
        /// are doubled. For example, card "A'1" and name "li" give " AND 会员编号='A''1' AND 姓名 LIKE
        /// '%li%'". Empty boxes give "".
        /// </summary>
        private string GetSqlWhere() {
            string str = "";
            if (!string.IsNullOrEmpty(textBoxCardNo.Text.Trim()))
                str = string.Format(" AND 会员编号='{0}'", textBoxCardNo.Text.Trim().Replace("'", "''"));
            if (!string.IsNullOrEmpty(textBoxName.Text.Trim()))
                str += string.Format(" AND 姓名 LIKE '%{0}%'", textBoxName.Text.Trim().Replace("'", "''"));
            return str;
        }
        private void GetMemberInfoShop() {
            // The bool formats as "False". With card 1001 the filter becomes " AND 是否结账='False'
            // AND 会员编号='1001' order by 开单日期 desc ", placing the extra conditions before the
            // ordering.
            m_SaleMainInfoList = B_BSaleMain.GetModelList(string.Format(" AND 是否结账='{0}' {1} order by 开单日期 desc ", false, GetSqlWhere()));
            bindingSource1.DataSource = m_SaleMainInfoList;
            MemberRecordgridView.BestFitColumns();
        }
        private void MemberOnServicesForm_Load(object sender, EventArgs e) {
            GetChildShop();
            GetMemberInfoShop();
        }
        private void btnCheck_Click(object sender, EventArgs e) {
            // Maps the focused grid row, which may be sorted or filtered, to its index in
            // m_SaleMainInfoList. The index is negative when no data row is focused, and the
            // handler then does nothing.
            int rowHandle = MemberRecordgridView.GetDataSourceRowIndex(MemberRecordgridView.FocusedRowHandle);
            if (rowHandle < 0) return;
            // A new table for each checkout keeps the previous bill's profit rows out of this one.
            m_SaleProfitHashTable = new Hashtable();
            // "散客" marks a walk-in bill, which takes the second branch and a different cashier
            // form.
            if (m_SaleMainInfoList[rowHandle].会员编号 != "散客") {
                try {
                    // Indexing [0] throws when no member has this number. The catch below reports
                    // it in a message box and no form opens.
                    m_MemberInfo = m_BMember.GetListArray(string.Format(" 1=1 AND 会员编号='{0}'", m_SaleMainInfoList[rowHandle].会员编号.ToString()))[0];
                    m_MemberAccountList = B_BMemberAccount.GetModelList(string.Format(" AND 会员ID='{0}'", m_SaleMainInfoList[rowHandle].会员ID.ToString()));
                    m_SaleMainInfo = m_SaleMainInfoList[rowHandle];
                    m_SaleDetailList = B_BSaleDetail.GetModelList(string.Format(" AND 流水号='{0}'", m_SaleMainInfo.流水号.ToString()));
                    foreach (SaleDetailInfo item in m_SaleDetailList) {
                        m_SaleDetailInfo = item;
                        // Several detail lines may share an MXGuid. This check queries each one
                        // only once and keeps Hashtable.Add from throwing on a duplicate key.
                        if (!m_SaleProfitHashTable.Contains(m_SaleDetailInfo.MXGuid)) {
                            m_SaleProfitInfoList = B_BSaleProfit.GetModelList(string.Format(" AND 流水号='{0}' and mxguid='{1}'", m_SaleMainInfo.流水号.ToString(), m_SaleDetailInfo.MXGuid.ToString()));
                            m_SaleProfitHashTable.Add(m_SaleDetailInfo.MXGuid, m_SaleProfitInfoList);
                        }
                    }
                    // LoadPay and IsCust are set before ShowDialog so the form can use them while
                    // it is open.
                    FrontOfficeCashierForm frm = new FrontOfficeCashierForm(m_MemberInfo, m_SaleMainInfo, m_SaleDetailList, m_SaleProfitHashTable);
                    frm.Text = "在馆会员开单详细";
                    frm.LoadPay = true;
                    frm.IsCust = true;
                    // Both dialog results are handled the same way. The list is reloaded below in
                    // either case.
                    if (frm.ShowDialog() == DialogResult.OK) {
                        frm.Close();
                    } else {
                        frm.Close();
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } else {
                try {
                    // The walk-in record is looked up by the bill's 会员ID.
                    HY散客资料Info mHY散客资料Info = new Lanvotor.Spa.Bll.Member.HY散客资料Bll().GetModel(m_SaleMainInfoList[rowHandle].会员ID);

                    m_SaleMainInfo = m_SaleMainInfoList[rowHandle];
                    m_SaleDetailList = B_BSaleDetail.GetModelList(string.Format(" AND 流水号='{0}'", m_SaleMainInfo.流水号.ToString()));
                    foreach (SaleDetailInfo item in m_SaleDetailList) {
                        m_SaleDetailInfo = item;
                        if (!m_SaleProfitHashTable.Contains(m_SaleDetailInfo.MXGuid)) {
                            m_SaleProfitInfoList = B_BSaleProfit.GetModelList(string.Format(" AND 流水号='{0}' and mxguid='{1}'", m_SaleMainInfo.流水号.ToString(), m_SaleDetailInfo.MXGuid.ToString()));
                            m_SaleProfitHashTable.Add(m_SaleDetailInfo.MXGuid, m_SaleProfitInfoList);
                        }
                    }
                    CashRegisterDocumentForm frm = new CashRegisterDocumentForm(mHY散客资料Info, m_SaleMainInfo, m_SaleDetailList, m_SaleProfitHashTable);
                    frm.Text = "在馆会员开单详细";
                    frm.LoadPay = true;
                    if (frm.ShowDialog() == DialogResult.OK) {
                        frm.Close();
                    } else {
                        frm.Close();
                    }
                } catch (Exception ex) {
                    MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // Reloading drops bills that were settled in the dialog.
            GetMemberInfoShop();
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            int rowHandle = MemberRecordgridView.GetDataSourceRowIndex(MemberRecordgridView.FocusedRowHandle);
            if (rowHandle < 0) return;

            // Only Yes deletes. The list is reloaded whichever answer is given.
            if (DialogResult.Yes == MessageBox.Show(string.Format("系统将会删除该笔单据，确定要删除单据吗？"), "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                try {
                    // Deletes by 流水号 of the bill at the mapped index. A failure is shown as the
                    // full exception text.
                    B_BSaleMain.Delete(m_SaleMainInfoList[rowHandle].流水号.ToString());
                    MessageBox.Show("删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } catch (Exception ex) {
                    MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            GetMemberInfoShop();
        }
        private void btnRefresh_Click(object sender, EventArgs e) {
            GetMemberInfoShop();
        }
        private void 结账ToolStripMenuItem_Click(object sender, EventArgs e) {
            // The menu item, the double-click and the button all run btnCheck_Click.
            btnCheck.PerformClick();
        }
        private void 取消开单ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Routes to btnCancel_Click, so the same confirmation applies.
            btnCancel.PerformClick();
        }
        private void MemberRecordgridView_DoubleClick(object sender, EventArgs e) {
            btnCheck.PerformClick();
        }
        private void btnExeclt_Click(object sender, EventArgs e) {
            Close();
        }
        private void comboBox分店_SelectedIndexChanged(object sender, EventArgs e) {
            // "0" is the 全部 entry added in GetChildShop. This query ignores the card and name
            // boxes and has no ordering, unlike GetMemberInfoShop.
            if (comboBox分店.SelectedValue.ToString() != "0")
                m_SaleMainInfoList = B_BSaleMain.GetModelList(string.Format(" AND 是否结账='{0}' and 分店编号='{1}'", false, comboBox分店.SelectedValue.ToString()));
            else
                m_SaleMainInfoList = B_BSaleMain.GetModelList(string.Format(" AND 是否结账='{0}' ", false));

            bindingSource1.DataSource = m_SaleMainInfoList;

            // Forces the grid to redraw from the replaced list.
            MemberRecordgridControl1.RefreshDataSource();
            MemberRecordgridView.BestFitColumns();
        }
    }
}
