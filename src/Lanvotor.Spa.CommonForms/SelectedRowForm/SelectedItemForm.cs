/*
 * Lets the user pick one or more service items. All items are read once when the form loads. Each
 * change of the search text then refilters that list in memory through the base Filter, on 项目编号,
 * 项目名称 and 类别名称.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Item;
using Lanvotor.Spa.Model.Item;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择服务项目：按编号、名称或类别查找，确定或双击后返回 PublicSelectedItemList（多选时为选中的各行）。
    /// </summary>
    public class SelectedItemForm : GridSelectForm<ItemInfo>
    {
        private List<ItemInfo> m_ItemInfoList;

        /// <summary>
        /// Gives every selected row when MultiSelect is on, and at most one row otherwise.
        /// </summary>
        public List<ItemInfo> PublicSelectedItemList { get { return SelectedList; } }

        public SelectedItemForm()
            : this(false)
        {
        }

        public SelectedItemForm(bool multiSelect)
            : base("选择项目", 600)
        {
            AddSearchBox();
            textBox查询.TextChanged += (sender, e) => Search();
            dataGridView1.MultiSelect = multiSelect;
            AddColumn("项目编号", "项目编号");
            AddColumn("项目名称", "项目名称");
            AddColumn("类别名称", "类别");
            AddColumn("单位", "单位");
            AddColumn("销售单价", "单价");
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            Load += SelectedItemForm_Load;
        }

        private void SelectedItemForm_Load(object sender, EventArgs e)
        {
            // Items are read in 项目编号 order, and Search then shows them before anything is typed.
            m_ItemInfoList = new BItem().GetModelList(" ORDER BY 项目编号");
            Search();
        }

        private void Search()
        {
            Filter(m_ItemInfoList, m => m.项目编号, m => m.项目名称, m => m.类别名称);
        }
    }
}
