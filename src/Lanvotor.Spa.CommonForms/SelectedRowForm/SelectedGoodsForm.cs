/*
 * Lets the user pick a product. All products are read once when the form loads. Each change of the
 * search text then refilters that list in memory through the base Filter, on 物品编号, 物品名称 and 类别名称.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Model.Product;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择产品：按编号、名称或类别查找，确定或双击后返回 PublicProductInfo（多选时为选中的第一行）。
    /// </summary>
    public class SelectedGoodsForm : GridSelectForm<ProductInfo>
    {
        /// <summary>
        /// The full list is read on load; Search filters it without going back to the database.
        /// </summary>
        private List<ProductInfo> m_ProductInfoList;

        public ProductInfo PublicProductInfo { get { return Selected; } }

        public SelectedGoodsForm()
            : this(false)
        {
        }

        public SelectedGoodsForm(bool multiSelect)
            : base("选择产品", 600)
        {
            AddSearchBox();
            textBox查询.TextChanged += (sender, e) => Search();
            // The parameterless constructor passes false here, so only one row can be selected.
            dataGridView1.MultiSelect = multiSelect;
            AddColumn("物品编号", "产品编号");
            AddColumn("物品名称", "产品名称");
            AddColumn("类别名称", "类别");
            AddColumn("规格", "规格");
            AddColumn("单位", "单位");
            AddColumn("单价", "单价");
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            Load += SelectedGoodsForm_Load;
        }

        private void SelectedGoodsForm_Load(object sender, EventArgs e)
        {
            m_ProductInfoList = new Lanvotor.Spa.Bll.Product.Product().GetModelList(" ORDER BY 物品编号");
            // Runs once so that the grid shows all products before anything is typed.
            Search();
        }

        private void Search()
        {
            Filter(m_ProductInfoList, m => m.物品编号, m => m.物品名称, m => m.类别名称);
        }
    }
}
