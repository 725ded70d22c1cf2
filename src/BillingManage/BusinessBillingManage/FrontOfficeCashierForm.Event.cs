/*
 * Event handlers for the front-office cashier form. They edit the order lines in m_SaleDetailList
 * through discounts, deletes, the edit dialogs and member-card bind items, and after each edit
 * they set 合计 again and copy it into 计消耗 or 计业绩. A member search box and picker feed
 * LoadMemberDefaultValue. Clicking a card in gridView1 loads its bind items into gridView2, and
 * double-clicking one adds it to the order. For the focused order line (m_FocusedRowChangedModel),
 * AddEmployeeSaleProfit works out a per-employee profit row from commission rules and shows it in
 * gridControl3.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.CommonBll;
using Lanvotor.Spa.CommonForms;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.ControlLibrary.CustomControl;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.CommonModel;
using Lanvotor.Spa.Model.Enum;
using Lanvotor.Spa.Model.Member;
using Lanvotor.Spa.Model.Personnel;

#endregion

namespace BusinessManage
{
    public partial class FrontOfficeCashierForm
    {
        /// <summary>
        /// 折扣事件
        /// </summary>
        private void DisouctSimpleButton_Click(object sender, EventArgs e)
        {
            // The handler acts only when the focused order row maps to a data-source index of zero
            // or more; every later access uses this index straight into m_SaleDetailList.
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (dataSourceRowIndex >= 0)
            {
                // Lines added from a member card, or bound to a member account, keep the price the
                // card gave them, so a manual discount is refused.
                if (m_SaleDetailList[dataSourceRowIndex].IsAdd || m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo != null)
                {
                    MessageBox.Show("扣卡项目不允许打折!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // A gift line has no price to discount.
                if (m_SaleDetailList[dataSourceRowIndex].是否赠送)
                {
                    MessageBox.Show("赠送项目不可打折!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The discount dialog is seeded with the line's 单价.
                SetSellDiscountForm frm = new SetSellDiscountForm(m_SaleDetailList[dataSourceRowIndex].单价);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    m_SaleDetailList[dataSourceRowIndex].折扣率 = frm.GetDiscount();
                    // The total is 单价 × 折扣率 × 数量 × 刷卡折扣, rounded to one decimal place, e.g. 100 ×
                    // 0.8 × 2 × 1.0 = 160.0. Math.Round on a decimal uses banker's rounding, so a
                    // value such as 12.25 becomes 12.2.
                    m_SaleDetailList[dataSourceRowIndex].合计 = Math.Round(m_SaleDetailList[dataSourceRowIndex].单价 * m_SaleDetailList[dataSourceRowIndex].折扣率 * m_SaleDetailList[dataSourceRowIndex].数量 * Convert.ToDecimal(m_SaleDetailList[dataSourceRowIndex].刷卡折扣), 1);
                    // The new total goes into exactly one bucket. A card-swipe line counts it as
                    // consumption (计消耗); any other line counts it as sales (计业绩).
                    if (m_SaleDetailList[dataSourceRowIndex].是否划卡)
                    {
                        m_SaleDetailList[dataSourceRowIndex].计消耗 = m_SaleDetailList[dataSourceRowIndex].合计;
                    }
                    else
                    {
                        m_SaleDetailList[dataSourceRowIndex].计业绩 = m_SaleDetailList[dataSourceRowIndex].合计;
                    }
                    // The grid is bound to the list itself, so changed field values only show
                    // after RefreshDataSource.
                    OrderInofGridControl.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// 订单删除按钮
        /// </summary>
        private void DeleteItemSimpleButton_Click(object sender, EventArgs e)
        {
            // Deleting an order line also removes its profit entry and takes back what it added to
            // the account running total, all before the row itself is removed.
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (dataSourceRowIndex >= 0)
            {
                //删除业绩记录
                m_SaleProfitHashTable.Remove(m_SaleDetailList[dataSourceRowIndex].MXGuid);
                if (m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo != null)
                {
                    // The running figure stored in ht under this account ID is reduced by the
                    // line's 划卡金额.
                    if (ht.ContainsKey(m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo.会员账户ID))
                    {
                        ht[m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo.会员账户ID] = Convert.ToDecimal(
                            ht[m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo.会员账户ID]) -
                                                                                                m_SaleDetailList[
                                                                                                    dataSourceRowIndex].
                                                                                                    划卡金额;
                        // The entry is removed only when it reaches exactly zero. For example, 300
                        // − 120 leaves 180 in place, while 120 − 120 removes the key. A negative
                        // result is kept.
                        if (Convert.ToDecimal(ht[m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo.会员账户ID]) ==
                            0)
                        {
                            ht.Remove(m_SaleDetailList[dataSourceRowIndex].MemberAccountInfo.会员账户ID);
                        }
                    }
                }

                //删除订单明细
                m_SaleDetailList.RemoveAt(dataSourceRowIndex);

                //删除业绩
                if (m_SaleDetailList.Count == 0)
                {
                    // Once the order is empty, the profit grid is unbound and the focused line
                    // cleared. After that, button添加员工_Click refuses to add profit until a line is
                    // focused again.
                    gridControl3.DataSource = null;
                    m_FocusedRowChangedModel = null;
                }
                OrderInofGridControl.RefreshDataSource();
                gridControl3.RefreshDataSource();
            }
        }

        /// <summary>
        /// 添加配料
        /// </summary>
        private void simpleButton配料_Click(object sender, EventArgs e)
        {
            // Opens the ingredient dialog for the focused order line, using any ingredient data
            // Get配料 already holds for its 项目ID.
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (dataSourceRowIndex >= 0)
            {
                SaleDetailInfo saledetailinfo = m_SaleDetailList[dataSourceRowIndex];
                DataSet ds = Get配料(saledetailinfo.项目ID);
                项目扣配料Form f = new 项目扣配料Form(saledetailinfo, ds);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Only when Get配料 found nothing is the dialog's new DataSet stored under the
                    // 项目ID. When data already existed, nothing is stored here. Hashtable.Add
                    // throws ArgumentException if the key is already present.
                    if (ds == null)
                    {
                        m_配料Hashtable.Add(saledetailinfo.项目ID, f.项目扣配料DataSet);
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择要配料的的项目", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 仪器扣的设定
        /// </summary>
        private void simpleButton仪器_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 在业绩列表中添加一个业绩列表(员工业绩)
        /// </summary>
        private void AddEmployeeSaleProfit(SaleDetailInfo focusedSaleDetailInfo, EmployeeDetailsInfo employeeDetailsInfo)
        {
            // Builds one profit row for an employee on an order line and appends it to that line's
            // profit list. The commission rules come from BSalesCommission when 提成方案 is 1, and
            // from BSalesCommission2 otherwise.
            m_SaleProfitInfo = new SaleProfitInfo();
            // The list for this MXGuid is the one the new row is appended to at the end, and it is
            // what gridControl3 then displays.
            m_SaleProfitInfoList = GetSaleProfitList(focusedSaleDetailInfo.MXGuid);

            //不允许一个项目的同一职位的人提成
            if (!IsExistOfSaleEmployee(SetSaleProfitModel(employeeDetailsInfo, focusedSaleDetailInfo.MXGuid), focusedSaleDetailInfo.MXGuid))
            {
                m_SaleProfitInfo = SetSaleProfitModel(employeeDetailsInfo, focusedSaleDetailInfo.MXGuid);
                // model points to the same object as m_SaleProfitInfo, so every field set through
                // model below lands in the row appended at the end.
                var model = m_SaleProfitInfo;

                //判断提成方案是按照老方案还是新方案(提成方案为1是新方案 为其他的全是老方案
                if (focusedSaleDetailInfo.提成方案 == 1)
                {
                    //新方案的提成
                    m_SalesCommissionList = new BSalesCommission().GetModelList(string.Format(" AND TCGUID='{0}'",
                                                                           focusedSaleDetailInfo.项目ID));
                    if (focusedSaleDetailInfo.是否赠送)
                    {
                        // For a gift, the commission is the matching position's 赠送提成. If several
                        // rules share the position name, the last one wins. If none matches, 服务提成
                        // is not assigned here.
                        foreach (SalesCommissionInfo item in m_SalesCommissionList)
                        {
                            #region 赠送的时候,计算赠送提成

                            SalesCommissionInfo model1 = item;
                            if (model.职位名称 == model1.职位名称)
                            {
                                model.服务提成 = model1.赠送提成;
                            }

                            #endregion
                        }
                        // A gift earns no performance, so the ratio for the side the line was paid
                        // on is set to 0.
                        if (focusedSaleDetailInfo.是否划卡)
                        {
                            //消耗业绩
                            model.消耗业绩比例 = 0;
                        }
                        else
                        {
                            //付现业绩
                            model.业绩比例 = 0;
                        }
                    }
                    else
                    {
                        //==划卡消费,业绩对方,服务提成对己
                        if (!focusedSaleDetailInfo.是否划卡)
                        {
                            //计算业绩
                            bool falg = false;
                            // Card-less sale. The rule whose 职位名称 matches the employee's sets both
                            // performance (业绩方式/业绩值) and commission (提成方式/提成值). falg records
                            // whether any rule matched.
                            foreach (SalesCommissionInfo item in m_SalesCommissionList)
                            {
                                #region 未划卡

                                SalesCommissionInfo model1 = item;
                                if (model.职位名称 == model1.职位名称)
                                {
                                    #region 业绩方式

                                    // 销售比例 takes a percentage of the line total, e.g. 合计 200 with
                                    // 业绩值 30 gives 业绩比例 0.3 and 60 of 产品业绩 or 付现金业绩, depending on
                                    // 类型. Values outside (0, 100] are ignored.
                                    if ("销售比例".Equals(model1.业绩方式))
                                    {
                                        if (model1.业绩值 > 0 && model1.业绩值 <= 100)
                                        {
                                            model.业绩比例 = model1.业绩值 / 100;

                                            if (focusedSaleDetailInfo.类型 == "产品")
                                            {
                                                model.产品业绩 = focusedSaleDetailInfo.合计 * model1.业绩值 / 100;
                                            }
                                            if (focusedSaleDetailInfo.类型 == "项目")
                                            {
                                                model.付现金业绩 = focusedSaleDetailInfo.合计 * model1.业绩值 / 100;
                                            }
                                        }
                                    }
                                    // 单价比例 takes the percentage of one unit's price, not of the
                                    // total. With 单价 100 and 业绩值 40, the result is 40 whatever the
                                    // quantity.
                                    if ("单价比例".Equals(model1.业绩方式))
                                    {
                                        if (model1.业绩值 > 0 && model1.业绩值 <= 100)
                                        {
                                            model.业绩比例 = model1.业绩值 / 100;

                                            if (focusedSaleDetailInfo.类型 == "产品")
                                            {
                                                model.产品业绩 = focusedSaleDetailInfo.单价 * model1.业绩值 / 100;
                                            }
                                            if (focusedSaleDetailInfo.类型 == "项目")
                                            {
                                                model.付现金业绩 = focusedSaleDetailInfo.单价 * model1.业绩值 / 100;
                                            }
                                        }
                                    }
                                    // 固定金额 takes 业绩值 as the amount with no range check and does
                                    // not set 业绩比例.
                                    if ("固定金额".Equals(model1.业绩方式))
                                    {
                                        if (focusedSaleDetailInfo.类型 == "产品")
                                        {
                                            model.产品业绩 = model1.业绩值;
                                        }
                                        if (focusedSaleDetailInfo.类型 == "项目")
                                        {
                                            model.付现金业绩 = model1.业绩值;
                                        }
                                    }

                                    #endregion

                                    #region 提成方式

                                    // Commission uses the same three methods. For example, 合计 300
                                    // with 提成值 10 under 销售比例 gives 服务提成 30. Percentages outside
                                    // (0, 100] leave 服务提成 unassigned.
                                    if ("销售比例".Equals(model1.提成方式))
                                    {
                                        if (model1.提成值 > 0 && model1.提成值 <= 100)
                                        {
                                            model.服务提成 = focusedSaleDetailInfo.合计 * model1.提成值 / 100;
                                        }
                                    }
                                    if ("单价比例".Equals(model1.提成方式))
                                    {
                                        if (model1.提成值 > 0 && model1.提成值 <= 100)
                                        {
                                            model.服务提成 = focusedSaleDetailInfo.单价 * model1.提成值 / 100;
                                        }
                                    }
                                    if ("固定金额".Equals(model1.提成方式))
                                    {
                                        model.服务提成 = model1.提成值;
                                    }

                                    #endregion
                                    // falg is set only when a rule matches the employee's
                                    // position, whatever its method values.
                                    falg = true;
                                     }
                                #endregion

                            }
                            // If no rule exists for the position, the employee is credited with
                            // the whole line total as 产品业绩 or 付现金业绩. A 类型 other than "产品" or "项目"
                            // sets neither.
                            if (!falg)
                            {
                                //计算业绩
                                if (focusedSaleDetailInfo.类型 == "产品")
                                {
                                    model.产品业绩 = focusedSaleDetailInfo.合计;
                                }
                                if (focusedSaleDetailInfo.类型 == "项目")
                                {
                                    model.付现金业绩 = focusedSaleDetailInfo.合计;
                                }
                            }
                        }
                        else
                        {
                            //服务提成
                            foreach (SalesCommissionInfo item in m_SalesCommissionList)
                            {
                                // On a card swipe, the commission is worked out by the same three
                                // methods as a cash sale, but no performance comes from the rules.
                                SalesCommissionInfo model1 = item;
                                #region 划卡的时候,提成是按照销售进行提成的

                                if (model.职位名称 == model1.职位名称)
                                {
                                    #region 提成方式

                                    if ("销售比例".Equals(model1.提成方式))
                                    {
                                        if (model1.提成值 > 0 && model1.提成值 <= 100)
                                        {
                                            model.服务提成 = focusedSaleDetailInfo.合计 * model1.提成值 / 100;
                                        }
                                    }
                                    if ("单价比例".Equals(model1.提成方式))
                                    {
                                        if (model1.提成值 > 0 && model1.提成值 <= 100)
                                        {
                                            model.服务提成 = focusedSaleDetailInfo.单价 * model1.提成值 / 100;
                                        }
                                    }
                                    if ("固定金额".Equals(model1.提成方式))
                                    {
                                        model.服务提成 = model1.提成值;
                                    }

                                    #endregion
                                }

                                #endregion
                            }

                            //业绩
                            if (focusedSaleDetailInfo.MemberAccountInfo != null)
                            {
                                // Card performance is the line total times the account's 消耗比例,
                                // used only when that ratio is at most 1. For example, 合计 500 with
                                // 消耗比例 0.6 gives 300 of 消耗业绩 for a "项目" line. A ratio above 1
                                // leaves all these fields unset.
                                if (focusedSaleDetailInfo.MemberAccountInfo.消耗比例 <= 1)
                                {
                                    model.消耗业绩比例 = Convert.ToDouble(focusedSaleDetailInfo.MemberAccountInfo.消耗比例);
                                    if (focusedSaleDetailInfo.类型 == "产品")
                                    {
                                        model.卡扣产品业绩 = focusedSaleDetailInfo.合计 *
                                                       Convert.ToDecimal(model.消耗业绩比例);
                                    }
                                    if (focusedSaleDetailInfo.类型 == "项目")
                                    {
                                        //计算消耗
                                        model.消耗业绩 = focusedSaleDetailInfo.合计 *
                                                       Convert.ToDecimal(model.消耗业绩比例);
                                    }
                                }
                            }
                            else
                            {
                                // A swiped line with no member account credits the full 合计 as
                                // 卡扣产品业绩, whether it is a product or an item.
                                model.卡扣产品业绩 = focusedSaleDetailInfo.合计;
                            }
                        }
                    }
                }
                else
                {
                    //老方案的提成
                    m_SalesCommissionTwoList = new BSalesCommission2().GetModelList(string.Format(" AND XMGUID='{0}'", focusedSaleDetailInfo.项目ID));
                    // The gift handling matches the 提成方案 1 path, except that 赠送提成 is converted to
                    // decimal.
                    if (focusedSaleDetailInfo.是否赠送)
                    {
                        foreach (SalesCommissionTwoInfo item in m_SalesCommissionTwoList)
                        {
                            #region 赠送的时候,计算赠送提成

                            SalesCommissionTwoInfo model1 = item;
                            if (model.职位名称 == model1.职位名称)
                            {
                                model.服务提成 = Convert.ToDecimal(model1.赠送提成);
                            }

                            #endregion
                        }
                        if (focusedSaleDetailInfo.是否划卡)
                        {
                            //消耗业绩
                            model.消耗业绩比例 = 0;
                        }
                        else
                        {
                            //付现业绩
                            model.业绩比例 = 0;
                        }
                    }
                    else
                    {
                        //==划卡消费,业绩对方,服务提成对己
                        if (!focusedSaleDetailInfo.是否划卡)
                        {
                            //计算业绩
                            foreach (SalesCommissionTwoInfo item in m_SalesCommissionTwoList)
                            {
                                #region 未划卡

                                SalesCommissionTwoInfo model1 = item;
                                if (model.职位名称 == model1.职位名称)
                                {
                                    #region 设置业绩比列

                                    if (model1.销售业绩比例 > 0 && model1.销售业绩比例 < 1)
                                    {
                                        model.业绩比例 = Convert.ToDecimal(model1.销售业绩比例);
                                    }

                                    #endregion

                                    #region 设置服务提成

                                    // A positive 固定提成 takes precedence. Otherwise the commission
                                    // is tiered on 折扣率: (0, 0.45] takes Value1, (0.45, 0.8] takes
                                    // Value2, above 0.8 takes Value3. For example, 0.8 gives
                                    // Value2 and 0.85 gives Value3. A rate of 0 or less assigns
                                    // nothing.
                                    if (model1.固定提成 > 0)
                                    {
                                        model.服务提成 = Convert.ToDecimal(model1.固定提成);
                                    }
                                    else
                                    {
                                        if (focusedSaleDetailInfo.折扣率 > 0 && focusedSaleDetailInfo.折扣率 <= 0.45M)
                                        {
                                            model.服务提成 = Convert.ToDecimal(model1.Value1);
                                        }
                                        if (focusedSaleDetailInfo.折扣率 > 0.45M && focusedSaleDetailInfo.折扣率 <= 0.8M)
                                        {
                                            model.服务提成 = Convert.ToDecimal(model1.Value2);
                                        }
                                        if (focusedSaleDetailInfo.折扣率 > 0.8M)
                                        {
                                            model.服务提成 = Convert.ToDecimal(model1.Value3);
                                        }
                                    }

                                    #endregion
                                }

                                #endregion
                            }

                            //计算业绩
                            if (focusedSaleDetailInfo.类型 == "产品")
                            {

                                // Cash-sale performance is the line total times the ratio, e.g.
                                // 400 × 0.25 = 100. This runs after the loop whether or not a rule
                                // matched.
                                model.产品业绩 = focusedSaleDetailInfo.合计 * model.业绩比例;
                            }
                            if (focusedSaleDetailInfo.类型 == "项目")
                            {
                                model.付现金业绩 = focusedSaleDetailInfo.合计 * model.业绩比例;
                            }
                        }
                        else
                        {
                            //计算服务提成
                            foreach (SalesCommissionTwoInfo item in m_SalesCommissionTwoList)
                            {
                                SalesCommissionTwoInfo model1 = item;
                                #region 划卡的时候,提成是按照销售进行提成的

                                if (model.职位名称 == model1.职位名称)
                                {
                                    #region 设置服务提成

                                    if (model1.固定提成 > 0)
                                    {
                                        model.服务提成 = Convert.ToDecimal(model1.固定提成);
                                    }
                                    else
                                    {
                                        // On a card swipe, the tiers use 刷卡折扣 rather than 折扣率,
                                        // with the same bounds. A 刷卡折扣 of 0, as set for gift lines
                                        // paid by card, assigns nothing.
                                        if (focusedSaleDetailInfo.刷卡折扣 > 0 && focusedSaleDetailInfo.刷卡折扣 <= 0.45)
                                        {
                                            model.服务提成 = Convert.ToDecimal(model1.Value1);
                                        }
                                        if (focusedSaleDetailInfo.刷卡折扣 > 0.45 && focusedSaleDetailInfo.刷卡折扣 <= 0.8)
                                        {
                                            model.服务提成 = Convert.ToDecimal(model1.Value2);
                                        }
                                        if (focusedSaleDetailInfo.刷卡折扣 > 0.8)
                                        {
                                            model.服务提成 = Convert.ToDecimal(model1.Value3);
                                        }
                                    }

                                    #endregion
                                }

                                #endregion
                            }

                            //业绩
                            if (focusedSaleDetailInfo.MemberAccountInfo != null)
                            {
                                // This is the same ratio-based card performance as the 提成方案 1
                                // path: the total times 消耗比例, only when that ratio is at most 1.
                                if (focusedSaleDetailInfo.MemberAccountInfo.消耗比例 <= 1)
                                {
                                    model.消耗业绩比例 = Convert.ToDouble(focusedSaleDetailInfo.MemberAccountInfo.消耗比例);
                                    if (focusedSaleDetailInfo.类型 == "产品")
                                    {
                                        model.卡扣产品业绩 = focusedSaleDetailInfo.合计 *
                                                              Convert.ToDecimal(model.消耗业绩比例);
                                    }
                                    if (focusedSaleDetailInfo.类型 == "项目")
                                    {
                                        //计算消耗
                                        model.消耗业绩 = focusedSaleDetailInfo.合计 *
                                                       Convert.ToDecimal(model.消耗业绩比例);
                                    }
                                }
                            }
                            else
                            {
                                //卡扣业绩
                                model.卡扣产品业绩 = focusedSaleDetailInfo.合计;
                            }
                        }
                    }

                }

                // The row is appended only when the duplicate check passed. The grid is rebound to
                // this line's list, and its columns are resized to fit.
                m_SaleProfitInfoList.Add(m_SaleProfitInfo);
                gridControl3.DataSource = m_SaleProfitInfoList;
                gridView3.BestFitColumns();
            }
        }

        /// <summary>
        /// 新增业绩
        /// </summary>
        private void button添加员工_Click(object sender, EventArgs e)
        {
            // Profit is always attached to the focused order line. It is null until a line is
            // focused and is cleared when the order becomes empty.
            if (m_FocusedRowChangedModel == null)
            {
                MessageBox.Show("请选择需要添加业绩的项目", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //选择员工
            SelectedEmployeeForm frm = new SelectedEmployeeForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_SaleProfitInfo = new SaleProfitInfo();
                // The list is loaded here so the focus step below can count its rows.
                // AddEmployeeSaleProfit loads it again and appends to it.
                m_SaleProfitInfoList = GetSaleProfitList(m_FocusedRowChangedModel.MXGuid);
                AddEmployeeSaleProfit(m_FocusedRowChangedModel, frm.SelectedEmployeeDetailsInfo);

                if (m_SaleProfitInfoList != null)
                {
                    // Focuses the last profit row. That row is the new one when it was added, and
                    // the previous last row when the position already had a profit row.
                    gridView3.FocusedRowHandle = m_SaleProfitInfoList.Count - 1;
                }
            }
        }

        /// <summary>
        /// 删除业绩
        /// </summary>
        private void button删除员工_Click(object sender, EventArgs e)
        {
            // The index from gridView3 is used straight into this line's profit list. That is
            // valid only while gridView3 shows the same list, as set at the end of
            // AddEmployeeSaleProfit.
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(gridView3);
            if (dataSourceRowIndex >= 0 && m_FocusedRowChangedModel != null)
            {
                m_SaleProfitInfoList = GetSaleProfitList(m_FocusedRowChangedModel.MXGuid);
                m_SaleProfitInfoList.RemoveAt(dataSourceRowIndex);
                gridControl3.RefreshDataSource();
                gridView3.BestFitColumns();
            }
            else
            {
                MessageBox.Show("请选择要删除的员工业绩", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        private void buttonEdit会员卡号_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SelectedMemberForm frm = new SelectedMemberForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen member becomes the current member, and LoadMemberDefaultValue fills
                // the form from it.
                m_MemberInfo = frm.SelectedMemberModel;
                LoadMemberDefaultValue(m_MemberInfo);
            }
        }

        private void buttonEdit会员卡号_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter either searches with the typed text or opens the member picker.
            if (e.KeyCode == Keys.Return)
            {
                // Focus moves away from the box first. If its Leave handler has already put the
                // gray placeholder back, the text is no longer empty but is Gray, so the picker
                // branch runs.
                tabControl2.Focus();
                if (!string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
                {
                    // Black text means the user typed it, since Enter sets Black and Leave sets
                    // Gray only for the placeholder. Only typed text is searched.
                    if (buttonEdit会员卡号.ForeColor == Color.Black)
                    {
                        // The text is matched exactly against number, phone and card fields, and
                        // as a prefix against 姓名 and 简码. Single quotes are doubled so the text
                        // stays inside its SQL string literal.
                        string condition = string.Format(" 1=1 AND 会员编号='{0}' OR 姓名 LIKE '{0}%' OR 简码 LIKE '{0}%' OR 电话='{0}' OR 手机='{0}' OR 会员卡卡号='{0}' OR 会员卡表面号='{0}'", buttonEdit会员卡号.Text.Trim().Replace("'", "''"));
                        SearchMemberInfo(condition);
                    }
                    else
                    {
                        SelectedMemberForm frm = new SelectedMemberForm();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            m_MemberInfo = frm.SelectedMemberModel;
                            LoadMemberDefaultValue(m_MemberInfo);
                        } 
                    }
                }
                else
                {
                    SelectedMemberForm frm = new SelectedMemberForm();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        m_MemberInfo = frm.SelectedMemberModel;
                        LoadMemberDefaultValue(m_MemberInfo);
                    }
                }
            }
        }

        private void buttonEdit会员卡号_Enter(object sender, EventArgs e)
        {
            // Entering the box clears it every time, removing the placeholder and any earlier
            // text, and switches to Black so the text counts as user input.
            buttonEdit会员卡号.Text = string.Empty;
            buttonEdit会员卡号.ForeColor = Color.Black;
        }

        private void buttonEdit会员卡号_Leave(object sender, EventArgs e)
        {
            // When the box is left empty, the gray hint is shown again. Its Gray colour is what
            // makes the Enter-key handler open the picker instead of searching for it.
            if (string.IsNullOrEmpty(buttonEdit会员卡号.Text.Trim()))
            {
                buttonEdit会员卡号.Text = "支持编号、卡号、姓名、简码、电话、手机查询";
                buttonEdit会员卡号.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// 选择会员卡
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(gridView1);
            if (dataSourceRowIndex >= 0)
            {
                // Clears the bind-item grid's focus before its data is replaced.
                gridView2.FocusedRowHandle = -1;
                GetMemberAccountBindItemList(m_MemberAccountInfoList[dataSourceRowIndex].会员账户ID);
                // gridView2_DoubleClick relies on this account for its arrears check, so it must
                // be set before bind items are double-clicked.
                m_FocusedMemberAccountModel = m_MemberAccountInfoList[dataSourceRowIndex];
            }
        }

        /// <summary>
        /// 获取会员卡可绑定的项目列表
        /// </summary>
        private void GetMemberAccountBindItemList(Guid id)
        {
            // Bind items are loaded by account ID and bound through bindingSource2.
            m_MemberAccountBindItemInfoList = new BMemberAccountBindItem().GetModelList(string.Format(" AND 会员账户ID='{0}'", id));
            bindingSource2.DataSource = m_MemberAccountBindItemInfoList;
            gridView2.BestFitColumns();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void OrderInfoGridView_DoubleClick(object sender, EventArgs e)
        {
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (dataSourceRowIndex >= 0)
            {
                // Only products that did not come from a card use the product editor. Items, and
                // products added from a card, use the item editor.
                if (m_SaleDetailList[dataSourceRowIndex].类型 == "产品" && !m_SaleDetailList[dataSourceRowIndex].IsAdd)
                {
                    FrontOfficeProductEditForm f = new FrontOfficeProductEditForm(m_SaleDetailList[dataSourceRowIndex]);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (m_SaleDetailList[dataSourceRowIndex].是否赠送)
                        {
                            // Either way a gift ends with a total of 0. Without a card name, 刷卡折扣
                            // is 1 and 折扣率 is 0. With one, 刷卡折扣 is 0 and 折扣率 is 1.
                            if (m_SaleDetailList[dataSourceRowIndex].划卡名称 == string.Empty)
                            {
                                m_SaleDetailList[dataSourceRowIndex].刷卡折扣 = 1;
                                m_SaleDetailList[dataSourceRowIndex].折扣率 = 0;
                            }
                            else
                            {
                                m_SaleDetailList[dataSourceRowIndex].刷卡折扣 = 0;
                                m_SaleDetailList[dataSourceRowIndex].折扣率 = 1;
                            }
                        }
                        else
                        {
                            if (m_SaleDetailList[dataSourceRowIndex].划卡名称 == string.Empty)
                            {
                                m_SaleDetailList[dataSourceRowIndex].折扣率 = 1;
                            }
                            else
                            {
                                if (!m_SaleDetailList[dataSourceRowIndex].IsAdd)
                                {
                                    if (m_BindItemBindPrice > 0)
                                    {
                                        // A card line with a bind price takes its discount as bind
                                        // price ÷ 单价, rounded to four places, e.g. 80 / 100 = 0.8.
                                        // Without a bind price, 折扣率 is 1.
                                        m_SaleDetailList[dataSourceRowIndex].折扣率 =
                                            Math.Round(m_BindItemBindPrice / m_SaleDetailList[dataSourceRowIndex].单价, 4);
                                    }
                                    else
                                    {
                                        m_SaleDetailList[dataSourceRowIndex].折扣率 = 1;
                                    }
                                }
                            }
                        }

                        // The quantity comes from the edit form's model. 未取货数量 is reset to that
                        // same quantity.
                        m_SaleDetailList[dataSourceRowIndex].合计 = Math.Round(m_SaleDetailList[dataSourceRowIndex].单价 * m_SaleDetailList[dataSourceRowIndex].折扣率 * f._SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailList[dataSourceRowIndex].刷卡折扣), 1);
                        m_SaleDetailList[dataSourceRowIndex].未取货数量 = f._SaleDetailModel.数量;
                        OrderInofGridControl.RefreshDataSource();
                    }
                }
                else
                {
                    FrontOfficeItemEditForm f = new FrontOfficeItemEditForm(m_SaleDetailList[dataSourceRowIndex]);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (m_SaleDetailList[dataSourceRowIndex].是否赠送)
                        {
                            if (m_SaleDetailList[dataSourceRowIndex].划卡名称 == string.Empty)
                            {
                                m_SaleDetailList[dataSourceRowIndex].刷卡折扣 = 1;
                                m_SaleDetailList[dataSourceRowIndex].折扣率 = 0;
                            }
                            else
                            {
                                m_SaleDetailList[dataSourceRowIndex].刷卡折扣 = 0;
                                m_SaleDetailList[dataSourceRowIndex].折扣率 = 1;
                            }
                        }
                        else
                        {
                            if (m_SaleDetailList[dataSourceRowIndex].划卡名称 == string.Empty)
                            {
                                m_SaleDetailList[dataSourceRowIndex].折扣率 = 1;
                            }
                            else
                            {
                                if (!m_SaleDetailList[dataSourceRowIndex].IsAdd)
                                {
                                    if (m_BindItemBindPrice > 0)
                                    {
                                        m_SaleDetailList[dataSourceRowIndex].折扣率 =
                                            Math.Round(m_BindItemBindPrice / m_SaleDetailList[dataSourceRowIndex].单价, 4);
                                    }
                                    else
                                    {
                                        m_SaleDetailList[dataSourceRowIndex].折扣率 = 1;
                                    }
                                }
                            }
                        }

                        // A positive 绑定价 overrides every discount: the total is 绑定价 × quantity,
                        // e.g. 150 × 2 = 300.0.
                        if (m_SaleDetailList[dataSourceRowIndex].绑定价 > 0)
                        {
                            m_SaleDetailList[dataSourceRowIndex].合计 = Math.Round(Convert.ToDecimal(m_SaleDetailList[dataSourceRowIndex].绑定价) * f._SaleDetailModel.数量, 1);
                        }
                        else
                        {
                            m_SaleDetailList[dataSourceRowIndex].合计 = Math.Round(m_SaleDetailList[dataSourceRowIndex].单价 * m_SaleDetailList[dataSourceRowIndex].折扣率 * f._SaleDetailModel.数量 * Convert.ToDecimal(m_SaleDetailList[dataSourceRowIndex].刷卡折扣), 1);
                        }
                        OrderInofGridControl.RefreshDataSource();
                    }
                }
                // This runs whether or not either dialog returned OK, so the bucket always matches
                // the current 合计. For card lines, 划卡金额 is also the amount
                // DeleteItemSimpleButton_Click later subtracts from ht.
                if (m_SaleDetailList[dataSourceRowIndex].是否划卡)
                {
                    m_SaleDetailList[dataSourceRowIndex].计消耗 = m_SaleDetailList[dataSourceRowIndex].合计;
                    m_SaleDetailList[dataSourceRowIndex].划卡金额 = m_SaleDetailList[dataSourceRowIndex].合计;
                }
                else
                {
                    m_SaleDetailList[dataSourceRowIndex].计业绩 = m_SaleDetailList[dataSourceRowIndex].合计;
                }
            }
        }

        private void gridView2_DoubleClick(object sender, EventArgs e)
        {
            int dataSourceRowIndex = CommonMethod.GetDataSourceRowIndex(gridView2);
            if (dataSourceRowIndex >= 0)
            {
                //如果欠费提示必须补尾款
                if (m_FocusedMemberAccountModel.尾款 > 0 && !m_FocusedMemberAccountModel.可消费赠送)
                {
                    if (m_MemberAccountBindItemInfoList[dataSourceRowIndex].是否赠送)
                    {
                        MessageBox.Show("该卡项必须补完尾款方可消费赠送项目!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                if (HasAbilityToBuy(dataSourceRowIndex))
                {
                    // AddBindItemToOrder may return null. In that case focus and default profit
                    // are left unchanged.
                    SaleDetailInfo saledetial = AddBindItemToOrder(m_MemberAccountBindItemInfoList[dataSourceRowIndex]);
                    if (saledetial != null)
                    {
                        // Focuses the last row of the order grid, then CopyFirstProfitToSaleDetail
                        // works on the line just returned.
                        OrderInfoGridView.FocusedRowHandle = OrderInfoGridView.RowCount - 1;

                        //设置 一些默认业绩
                        CopyFirstProfitToSaleDetail(saledetial);
                    }
                }
            }
        }
    }
}
