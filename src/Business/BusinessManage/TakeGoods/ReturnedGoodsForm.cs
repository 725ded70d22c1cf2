/*
 * Lists this shop's settled bills that include product sales and are not themselves returns,
 * newest settlement first. The list can be narrowed to one member number or flow number, and the
 * product lines of the selected bill are shown beside it. Pressing return on a selected bill
 * copies the 退业绩 checkbox into the static Is退业绩 and opens ReturnedGoodsPayForm for that bill. An
 * OK result reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Utility;

namespace BusinessManage.TakeGoods
{
    /// <summary>
    /// 退货：本店已结账、有产品消费的单据，按会员编号或流水号查询；选中一张单据退货（ReturnedGoodsPayForm）。
    /// </summary>
    public partial class ReturnedGoodsForm : Form
    {
        /// <summary>退货时是否同时退员工业绩（ReturnedGoodsPayForm 读取）。</summary>
        public static bool Is退业绩;

        public ReturnedGoodsForm()
        {
            InitializeComponent();
        }

        private void ReturnedGoodsForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>加载单据</summary>
        private void LoadData()
        {
            string strWhere = string.Format(" AND 分店编号='{0}' AND 是否结账=1 AND 产品消费>0 AND 消费类型<>'{1}'",
                CommonAttribute.ShopInfo.分店编号, SellType.退货);
            // Single quotes are doubled so the text stays inside the quoted SQL literal; for
            // example O'B becomes O''B.
            string text = textBox查询.Text.Trim().Replace("'", "''");
            if (text != string.Empty)
            {
                // The same text is tried as member number and as flow number, so either one finds
                // the bill.
                strWhere += string.Format(" AND (会员编号='{0}' OR 流水号='{0}')", text);
            }
            dataGridView单据.DataSource = new BSaleMain().GetModelList(strWhere + " ORDER BY 结账日期 DESC");
            // Rebinding can move or clear the current row, so the product grid is refreshed here
            // as well.
            ShowProducts();
        }

        /// <summary>选中单据的产品明细</summary>
        private void ShowProducts()
        {
            SaleMainInfo sale = SelectedSale();
            // With no current row the grid gets an empty list instead of keeping the previous
            // bill's products.
            dataGridView产品.DataSource = sale == null ? new List<SaleDetailInfo>()
                : new BSaleDetail().GetModelList(string.Format(" AND 流水号='{0}' AND 类型='产品'", sale.流水号.Replace("'", "''")));
        }

        private SaleMainInfo SelectedSale()
        {
            return dataGridView单据.CurrentRow == null ? null : dataGridView单据.CurrentRow.DataBoundItem as SaleMainInfo;
        }

        private void button查询_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void dataGridView单据_SelectionChanged(object sender, EventArgs e)
        {
            ShowProducts();
        }

        private void button退货_Click(object sender, EventArgs e)
        {
            SaleMainInfo sale = SelectedSale();
            if (sale == null)
            {
                MessageBox.Show("请选择要退货的单据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Copied before the pay form is created because that form reads the static flag.
            Is退业绩 = checkBox退业绩.Checked;
            using (ReturnedGoodsPayForm payForm = new ReturnedGoodsPayForm(sale))
            {
                if (payForm.ShowDialog(this) == DialogResult.OK)
                {
                    LoadData();
                }
            }
        }
    }
}
