/*
 * Handles charging order lines to a member's prepaid card accounts at the front-desk cashier. It
 * checks a bound item or bound product account before adding it as an order line, prices it by
 * bound price or package category discount, and lets the cashier move an existing line onto a
 * chosen card account. All of this shares the hashtable ht, which holds the amount already charged
 * to each member account ID in the current order, and m_SaleDetailList, the order lines shown in
 * OrderInfoGridView. HasAbilityToBuy leaves m_PushCardMoney and discount for AddBindItemToOrder to
 * read, and JudgeItemIsPushCard leaves m_BindItemBindPrice and m_BindItemGUID for the click
 * handler. When a card cannot cover a line, m_PushCardMoney holds the card's remaining balance and
 * the line charges only that amount.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Business;
using Lanvotor.Spa.Bll.Common;
using Lanvotor.Spa.Bll.CommonBLL;
using Lanvotor.Spa.Bll.Item;
using Lanvotor.Spa.Bll.Product;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.CommonModel;
using Lanvotor.Spa.Model.Constans;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lanvotor.Spa.Bll.Package;
using MemberForms;
using Lanvotor.Spa.Bll.Member;

namespace BusinessManage
{
    public partial class FrontOfficeCashierForm : Form
    {
        #region 扣卡


        /// <summary>
        /// 判断绑定项目是否能消费(包括 次数 金额 有效期)
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool HasAbilityToBuy(int index)
        {
            // Both shared fields are reset first, so an early return leaves no partial-payment
            // amount or discount from an earlier item for AddBindItemToOrder to pick up.
            m_PushCardMoney = 0;
            discount = 1;
            bool flag = false;
            if (m_MemberInfo.卡状态 != "正常")
            {
                MessageBox.Show("您的卡目前处于冻结状态，无法消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return flag;
            }
            else
            {
                // The account-wide use limit applies only to non-gift items, and a 使用次数 of 0 means
                // no limit. With 使用次数 10 and 已用次数 9, the check gives 10 - 10 = 0 and passes; with
                // 已用次数 10 it gives -1 and is refused.
                if (m_FocusedMemberAccountModel.使用次数 > 0 && !m_MemberAccountBindItemInfoList[index].是否赠送) //配置的张数限制
                {
                    if ((m_FocusedMemberAccountModel.使用次数 - (m_FocusedMemberAccountModel.已用次数 + 1)) < 0)
                    {
                        MessageBox.Show("您的卡已超过限制使用次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return flag;
                    }
                }
                // The per-item limit is checked for gift and paid items alike. It counts this use
                // as the +1, so an item with 限制次数 3 can be used while 已用次数 is 0, 1 or 2.
                if (m_MemberAccountBindItemInfoList[index].限制次数 > 0) //配置的张数限制
                {
                    if ((m_MemberAccountBindItemInfoList[index].限制次数 - (m_MemberAccountBindItemInfoList[index].已用次数 + 1)) < 0)
                    {
                        MessageBox.Show("您的卡已超过限制使用次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return flag;
                    }
                }

                // bindPrice is the price checked against the card balance. A positive bound price
                // wins; otherwise it is the unit price, scaled by the package category discount
                // when the item or product has a discount category.
                decimal bindPrice = 0;//绑定价 
                if (m_MemberAccountBindItemInfoList[index].绑定价 > 0)
                {
                    bindPrice = m_MemberAccountBindItemInfoList[index].绑定价;
                }
                else
                {
                    //打折 
                    Lanvotor.Spa.Model.Package.PackageInfo pModel = new BPackage().GetModelByNo(m_FocusedMemberAccountModel.套餐编号);
                    if (pModel.套餐名称 != string.Empty)
                    {
                        Guid? pTypeId = null;
                        if (m_MemberAccountBindItemInfoList[index].类型 == "项目")
                        {
                            pTypeId = new BItem().Get扣卡折扣Id(m_MemberAccountBindItemInfoList[index].项目编号);
                        }
                        else if (m_MemberAccountBindItemInfoList[index].类型 == "产品")
                        {
                            pTypeId = new Lanvotor.Spa.Bll.Product.Product().Get扣卡折扣Id(m_MemberAccountBindItemInfoList[index].项目编号);
                        }

                        if (pTypeId != null)
                        {
                            // GetDiscountValueByPackageID also writes the discount field, which
                            // AddBindItemToOrder later copies into 刷卡折扣 when there is no bound
                            // price. With 单价 128 and a category rate of 85, bindPrice is 128 ×
                            // 0.85 = 108.8.
                            bindPrice = m_MemberAccountBindItemInfoList[index].单价 * Convert.ToDecimal(GetDiscountValueByPackageID(m_MemberAccountBindItemInfoList[index].会员账户ID, pModel.套餐ID, pTypeId.Value));
                        }
                        else
                        {
                            bindPrice = m_MemberAccountBindItemInfoList[index].单价;
                        }
                    }
                    else
                    {
                        bindPrice = m_MemberAccountBindItemInfoList[index].单价;
                    }

                }

                // Balance checks apply only to paid items, because gift items charge nothing to
                // the card.
                if (!m_MemberAccountBindItemInfoList[index].是否赠送)
                {
                    if (m_FocusedMemberAccountModel.套餐金额 <= 0)
                    {
                        MessageBox.Show("您卡内的有效金额不足，请先充值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return flag;
                    }
                    m_buckleCard = default(decimal);
                    // The keys in ht are account GUIDs, so each key is parsed back to a Guid and
                    // compared. m_buckleCard ends up as the total this order has already charged
                    // to the focused account.
                    foreach (DictionaryEntry dic in ht)
                    {
                        if (new Guid(dic.Key.ToString()) == m_FocusedMemberAccountModel.会员账户ID)
                        {
                            m_buckleCard = Convert.ToDecimal(dic.Value);//划卡的钱
                        }
                    }
                    // When earlier lines in this order have used exactly the whole balance,
                    // nothing is left to charge and the item is refused.
                    if (m_buckleCard == m_FocusedMemberAccountModel.套餐金额)
                    {
                        MessageBox.Show("您卡内的有效金额已不足本次支付，请先充值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return flag;
                    }
                    // A shortfall does not stop the sale. The remaining balance goes into
                    // m_PushCardMoney, so the line charges only that much and the rest is paid
                    // some other way. With a balance of 300, 250 already charged and bindPrice
                    // 108.8, m_PushCardMoney becomes 50.
                    if (bindPrice > m_FocusedMemberAccountModel.套餐金额 - m_buckleCard)
                    {
                        MessageBox.Show("卡内金额不足本次消费，请结合其它付款方式付完余款!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.m_PushCardMoney = m_FocusedMemberAccountModel.套餐金额 - m_buckleCard;
                    }
                }

                // Expiry is checked only for gift items that carry an expiry date; a null 有效期
                // means the item never expires.
                if (m_MemberAccountBindItemInfoList[index].是否赠送 && m_MemberAccountBindItemInfoList[index].有效期 != null && DateTime.Now > m_MemberAccountBindItemInfoList[index].有效期)
                {
                    MessageBox.Show("该项目已过有效期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return flag;
                }

                flag = true;
                return flag;
            }
        }


        /// <summary>
        /// 根据套餐获取扣卡折扣
        /// </summary>
        /// <param name="p_套餐Id"></param>
        /// <param name="p_折扣类别Id"></param>
        /// <returns></returns>
        private double GetDiscountValueByPackageID(Guid p_会员账户Id, Guid p_套餐Id, Guid p_折扣类别Id)
        {
            // Starts from 1, meaning no discount, and overwrites the shared discount field so
            // callers that read the field see the same value as the return.
            discount = 1.00;
            Lanvotor.Spa.Model.Member.HY扣卡项目类别折扣率Info model = new HY扣卡项目类别折扣率Bll().GetModel(p_会员账户Id,  p_套餐Id, p_折扣类别Id);
            if (model != null)
            {
                // Only a rate strictly between 0 and 100 is used. A rate of 85 gives 0.85, while
                // 0, 100, a rate outside that range or a missing record keeps 1.
                if (model.类别折扣率 > 0 && model.类别折扣率 < 100)
                {
                    discount = Convert.ToDouble(model.类别折扣率 / 100);
                }
            }
            return discount;
        }


        /// <summary>
        /// 绑定项目添加如订单 会员顾客并且当有划卡完并且为第一次消费
        /// </summary>
        /// <param name="model"></param>
        private SaleDetailInfo AddBindItemToOrder(MemberAccountBindItemInfo model)
        {
            // Builds a new order line for a bound item and also stores it in m_SaleDetailModel.
            // The line reads m_PushCardMoney and discount, which HasAbilityToBuy sets for the same
            // item. IsAdd marks the line so the grid click handler later refuses to re-swipe it.
            // It returns the added line, or null when a matching line already exists.
            m_SaleDetailModel = new SaleDetailInfo();
            m_SaleDetailModel.MemberAccountBindItemID = model.会员账户绑定项目ID;
            m_SaleDetailModel.项目ID = model.项目ID;
            m_SaleDetailModel.IsAdd = true; //消费绑定订单标识
            m_SaleDetailModel.MemberAccountInfo = this.m_FocusedMemberAccountModel;
            m_SaleDetailModel.MXGuid = Guid.NewGuid();
            m_SaleDetailModel.备注 = "";
            m_SaleDetailModel.划卡名称 = this.m_FocusedMemberAccountModel.套餐名称;
            m_SaleDetailModel.是否划卡 = true;
            if (model.类型 == "产品")
            {
                m_SaleDetailModel.类型 = model.类型;
            }
            else
            {
                m_SaleDetailModel.类型 = "项目";
            }
            m_SaleDetailModel.流水号 = textBox流水号.Text;

            m_SaleDetailModel.是否划卡 = true;
            m_SaleDetailModel.划卡GUID = this.m_FocusedMemberAccountModel.会员账户ID;
            m_SaleDetailModel.是否赠送 = model.是否赠送;
            m_SaleDetailModel.项目编号 = model.项目编号;
            m_SaleDetailModel.项目名称 = model.项目名称;
            m_SaleDetailModel.项目类别 = model.项目类别;
            m_SaleDetailModel.提成方案 = 2;
            m_SaleDetailModel.单价 = model.单价;
            m_SaleDetailModel.折扣价 = 0;   //无模式暂时设为0 
            m_SaleDetailModel.数量 = 1;

            if (model.绑定价 > 0)
            {
                // The swipe discount is stored as the ratio of bound price to unit price, rounded
                // to 4 places. A bound price of 80 on a unit price of 100 gives 0.8.
                m_SaleDetailModel.刷卡折扣 = Convert.ToDouble(Math.Round(model.绑定价 / m_SaleDetailModel.单价, 4));
                m_SaleDetailModel.折扣率 = 1;
            }
            else
            {
                m_SaleDetailModel.刷卡折扣 = discount;
                m_SaleDetailModel.折扣率 = 1;
            }

            //绑定赠送项目
            if (model.是否赠送)
            {
                // A gift line keeps a swipe discount of 1 only when the account itself is a gift
                // account; otherwise the discount is 0. Either way all money fields are zero.
                if (this.m_FocusedMemberAccountModel.是否赠送)
                {
                    m_SaleDetailModel.刷卡折扣 = 1;
                    m_SaleDetailModel.折扣率 = 1;
                }
                else
                {
                    m_SaleDetailModel.刷卡折扣 = 0;
                    m_SaleDetailModel.折扣率 = 1;
                }

                m_SaleDetailModel.划卡金额 = 0;
                m_SaleDetailModel.计消耗 = 0;
                m_SaleDetailModel.计业绩 = 0;
                m_SaleDetailModel.合计 = 0;

                // Gift lines are added without the duplicate check and without touching ht,
                // because they charge nothing to the card.
                m_SaleDetailList.Add(m_SaleDetailModel);

                OrderInofGridControl.RefreshDataSource();
                OrderInfoGridView.BestFitColumns();
                tabControl2.SelectedIndex = 2;

                return m_SaleDetailModel;

            }


            if (model.绑定价 > 0)
            {
                m_SaleDetailModel.合计 = model.绑定价;
            }
            else
            {
                // decimal Math.Round to 1 place uses round-half-to-even. With 单价 128, 折扣率 1, 数量 1
                // and 刷卡折扣 0.85, 合计 is 108.8.
                m_SaleDetailModel.合计 = Math.Round(m_SaleDetailModel.单价 * m_SaleDetailModel.折扣率 * m_SaleDetailModel.数量 * (decimal)m_SaleDetailModel.刷卡折扣, 1);
            }



            // In the partial-payment case only the remaining balance is charged and counted as
            // consumption, and the rest of 合计 goes to 计业绩. With 合计 108.8 and m_PushCardMoney 50,
            // 划卡金额 is 50 and 计业绩 is 58.8.
            if (this.m_PushCardMoney > 0)
            {
                m_SaleDetailModel.划卡金额 = this.m_PushCardMoney;
                m_SaleDetailModel.计消耗 = Math.Round(this.m_PushCardMoney, 1); //计消耗
                m_SaleDetailModel.计业绩 = Math.Round(m_SaleDetailModel.合计 - this.m_PushCardMoney, 1);//计业绩
            }
            else
            {
                // When the card covers the whole line, the full total is charged and counted as
                // consumption, and 计业绩 keeps the value it had on the new object.
                m_SaleDetailModel.划卡金额 = m_SaleDetailModel.合计;
                m_SaleDetailModel.计消耗 = m_SaleDetailModel.合计;
            }

            //计算划卡金额
            if (!IsExistOfSaleDetailModel(m_SaleDetailModel, true))
            {

                // ht is updated only when the line is really added. This keeps each account's
                // running total equal to the sum of 划卡金额 over the order's lines for that account,
                // which the balance checks depend on.
                if (ht.ContainsKey(this.m_FocusedMemberAccountModel.会员账户ID))
                {
                    ht[this.m_FocusedMemberAccountModel.会员账户ID] = Convert.ToDecimal(ht[this.m_FocusedMemberAccountModel.会员账户ID]) + m_SaleDetailModel.划卡金额;
                }
                else
                {
                    ht.Add(this.m_FocusedMemberAccountModel.会员账户ID, m_SaleDetailModel.划卡金额);
                }

                m_SaleDetailList.Add(m_SaleDetailModel);

                //刷新订单数据
                OrderInofGridControl.RefreshDataSource();
                OrderInfoGridView.BestFitColumns();
                tabControl2.SelectedIndex = 2;

                return m_SaleDetailModel;
            }
            else
            {
                MessageBox.Show("您已经购买了该产品，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl2.SelectedIndex = 2;
                return null;
            }
        }

        /// <summary>
        /// 产品绑定添加到订单中
        /// </summary>
        /// <param name="model"></param>
        private void AddBindProductToOrder(MemberAccountBindProductInfo model)
        {
            // Adds a line drawn from a bound product account rather than a member account. 划卡GUID
            // is the product account's ID, and ht is not touched, so these lines do not count
            // against any card balance.
            m_SaleDetailModel = new SaleDetailInfo();
            m_SaleDetailModel.IsAdd = true; //消费绑定订单标识
            m_SaleDetailModel.MXGuid = Guid.NewGuid();
            m_SaleDetailModel.备注 = "扣产品账户";
            m_SaleDetailModel.划卡名称 = model.产品名称;
            m_SaleDetailModel.类型 = "产品";
            m_SaleDetailModel.流水号 = textBox流水号.Text;
            m_SaleDetailModel.是否划卡 = true;
            m_SaleDetailModel.划卡GUID = model.ID;
            m_SaleDetailModel.是否赠送 = model.是否赠送;
            m_SaleDetailModel.项目编号 = model.产品编号;
            m_SaleDetailModel.项目名称 = model.产品名称;
            m_SaleDetailModel.项目类别 = model.类别名称;
            m_SaleDetailModel.提成方案 = 2;
            m_SaleDetailModel.单价 = Convert.ToDecimal(model.单价);
            m_SaleDetailModel.绑定价 = model.绑定价;
            m_SaleDetailModel.折扣率 = 1;
            m_SaleDetailModel.刷卡折扣 = 1;
            m_SaleDetailModel.折扣价 = 0;   //无模式暂时设为0 
            if (model.是否赠送) { m_SaleDetailModel.刷卡折扣 = 0; }
            m_SaleDetailModel.数量 = 1;
            // The total comes only from 绑定价 × quantity, rounded to 1 place. 单价 is kept for
            // display, and a gift flag changes 刷卡折扣 but not 合计.
            m_SaleDetailModel.合计 = Math.Round(Convert.ToDecimal(m_SaleDetailModel.绑定价) * m_SaleDetailModel.数量, 1);
            m_SaleDetailModel.会员账户绑定产品账户ID = model.ID;
            m_SaleDetailModel.套合 = false;
            m_SaleDetailModel.剩余次数 = model.剩余次数;
            m_SaleDetailModel.扣套合 = true;

            // Chained assignment: 划卡金额 and 计消耗 both take 合计.
            m_SaleDetailModel.计消耗 = m_SaleDetailModel.划卡金额 = m_SaleDetailModel.合计;

            if (!IsExistOfSaleDetailModel(m_SaleDetailModel, true))
            {
                m_SaleDetailList.Add(m_SaleDetailModel);

                //刷新订单数据
                OrderInofGridControl.RefreshDataSource();
                OrderInfoGridView.BestFitColumns();
            }
            else
            {
                MessageBox.Show("您已经购买了该产品，如果要重复购买请改变数量!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The order tab is selected whether the line was added or refused as a duplicate.
            tabControl2.SelectedIndex = 2;
        }

        /// <summary>
        /// 检查点击行是否可划卡
        /// </summary>
        private void OrderInfoGridView_Click(object sender, EventArgs e)
        {
            if (this.m_MemberInfo != null)
            {
                // The grid row index is turned into a data-source index so that it can be used
                // with m_SaleDetailList.
                int rowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
                if (rowIndex >= 0)
                {
                    // Reset here so that m_PushCardMoney below is non-zero only when this swipe
                    // runs short.
                    m_PushCardMoney = 0;
                    //划卡
                    if (OrderInfoGridView.FocusedColumn.FieldName == "划卡名称")
                    {
                        // Lines added from bound items (IsAdd) and gift lines cannot be moved to
                        // another card.
                        if (m_SaleDetailList[rowIndex].IsAdd)
                        {
                            MessageBox.Show("消费绑定项目不允许再次刷卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else if (m_SaleDetailList[rowIndex].是否赠送)
                        {
                            MessageBox.Show("赠送项目不允许再次刷卡!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            BrushCardForm brushForm = new BrushCardForm(this.m_MemberInfo);
                            if (brushForm.ShowDialog() == DialogResult.OK)
                            {
                                // JudgeItemIsPushCard, besides deciding eligibility, sets
                                // m_BindItemBindPrice and m_BindItemGUID for the chosen account.
                                // The pricing and linking steps below read both fields.
                                if (!JudgeItemIsPushCard(m_SaleDetailList[rowIndex], brushForm.SelectedMemberAccountModel))
                                {
                                    MessageBox.Show("该项目不在 【" + brushForm.SelectedMemberAccountModel.套餐名称 + "】刷卡范围之内!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else
                                {
                                    if (brushForm.SelectedMemberAccountModel.套餐金额 <= 0)
                                    {
                                        MessageBox.Show("您卡内的余额为零，请先充值!", "余额不足", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                    m_buckleCard = default(decimal);
                                    // Adds up what this order has already charged to the chosen
                                    // account. Keys are compared as strings because ht holds them
                                    // as boxed Guids.
                                    foreach (DictionaryEntry dic in ht)
                                    {
                                        if (dic.Key.ToString() == brushForm.SelectedMemberAccountModel.会员账户ID.ToString())
                                        {
                                            m_buckleCard += Convert.ToDecimal(dic.Value);//划卡的钱
                                        }
                                    }
                                    // If this line is already charged to the same account, its own
                                    // earlier amount is taken out, so re-swiping on the same card
                                    // does not count the line against itself. With a balance of
                                    // 500 and 300 in ht including this line's 120, 180 counts as
                                    // used and 320 is available.
                                    if (m_SaleDetailList[rowIndex].是否划卡 && m_SaleDetailList[rowIndex].划卡GUID == brushForm.SelectedMemberAccountModel.会员账户ID)
                                    {
                                        m_buckleCard -= m_SaleDetailList[rowIndex].划卡金额;
                                    }
                                    if (m_buckleCard == brushForm.SelectedMemberAccountModel.套餐金额)
                                    {
                                        MessageBox.Show("您卡内的有效金额已不足本次支付，请先充值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                    // A bound price for this item on the chosen account fixes the
                                    // swipe discount as bound price over unit price. Otherwise the
                                    // package's category rate for the line's 扣卡折扣Id is used, or 1
                                    // when the package is missing or has an empty name.
                                    if (m_BindItemBindPrice > 0)
                                    {
                                        m_SaleDetailList[rowIndex].刷卡折扣 = Convert.ToDouble(Math.Round(m_BindItemBindPrice / m_SaleDetailList[rowIndex].单价, 4));
                                    }
                                    else
                                    {
                                        //扣卡折扣
                                        Lanvotor.Spa.Model.Package.PackageInfo pModel = new BPackage().GetModelByNo(brushForm.SelectedMemberAccountModel.套餐编号);
                                        if (pModel != null && pModel.套餐名称 != string.Empty)
                                        {
                                            m_SaleDetailList[rowIndex].刷卡折扣 = GetDiscountValueByPackageID(brushForm.SelectedMemberAccountModel.会员账户ID, pModel.套餐ID, m_SaleDetailList[rowIndex].扣卡折扣Id);
                                        }
                                        else
                                        {
                                            m_SaleDetailList[rowIndex].刷卡折扣 = 1;
                                        }
                                    }

                                    m_SaleDetailList[rowIndex].折扣率 = 1;

                                    if (m_BindItemBindPrice > 0)
                                    {
                                        m_SaleDetailList[rowIndex].合计 = m_BindItemBindPrice * m_SaleDetailList[rowIndex].数量;
                                    }
                                    else
                                    {
                                        m_SaleDetailList[rowIndex].合计 = Math.Round(m_SaleDetailList[rowIndex].单价 * m_SaleDetailList[rowIndex].数量 * (decimal)m_SaleDetailList[rowIndex].刷卡折扣, 1);
                                    }

                                    // A shortfall stores the available balance in m_PushCardMoney
                                    // and still charges the line. Example: 合计 350 with 320
                                    // available charges 320.
                                    if (m_SaleDetailList[rowIndex].合计 > brushForm.SelectedMemberAccountModel.套餐金额 - m_buckleCard)
                                    {
                                        MessageBox.Show("卡内金额不足本次消费，请结合其它付款方式付完余款!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        this.m_PushCardMoney = brushForm.SelectedMemberAccountModel.套餐金额 - m_buckleCard;
                                    }

                                    // The line's old charge is taken off whichever account it was
                                    // on before, and the new charge is then added to the chosen
                                    // account below. ht stays equal to the per-account sum of the
                                    // lines.
                                    if (m_SaleDetailList[rowIndex].是否划卡 && ht.ContainsKey(m_SaleDetailList[rowIndex].划卡GUID))
                                    {
                                        ht[m_SaleDetailList[rowIndex].划卡GUID] = Convert.ToDecimal(ht[m_SaleDetailList[rowIndex].划卡GUID]) - m_SaleDetailList[rowIndex].划卡金额;
                                    }
                                    // m_BindItemGUID is Guid.Empty when the chosen account has no
                                    // paid bound items.
                                    m_SaleDetailList[rowIndex].MemberAccountBindItemID = m_BindItemGUID;
                                    m_SaleDetailList[rowIndex].MemberAccountInfo = brushForm.SelectedMemberAccountModel;
                                    m_SaleDetailList[rowIndex].划卡名称 = brushForm.SelectedMemberAccountModel.套餐名称;
                                    m_SaleDetailList[rowIndex].是否划卡 = true;
                                    m_SaleDetailList[rowIndex].划卡GUID = brushForm.SelectedMemberAccountModel.会员账户ID;

                                    if (this.m_PushCardMoney > 0)
                                    {
                                        m_SaleDetailList[rowIndex].划卡金额 = this.m_PushCardMoney;
                                    }
                                    else
                                    {
                                        m_SaleDetailList[rowIndex].划卡金额 = m_SaleDetailList[rowIndex].合计;
                                    }

                                    if (ht.ContainsKey(brushForm.SelectedMemberAccountModel.会员账户ID))
                                    {
                                        ht[brushForm.SelectedMemberAccountModel.会员账户ID] = Convert.ToDecimal(ht[brushForm.SelectedMemberAccountModel.会员账户ID]) + m_SaleDetailList[rowIndex].划卡金额;
                                    }
                                    else
                                    {
                                        ht.Add(brushForm.SelectedMemberAccountModel.会员账户ID, m_SaleDetailList[rowIndex].划卡金额);
                                    }

                                    // After a swipe, all of the charged amount counts as
                                    // consumption and 计业绩 is set to 0, even in the partial-payment
                                    // case.
                                    m_SaleDetailList[rowIndex].计消耗 = m_SaleDetailList[rowIndex].划卡金额;
                                    m_SaleDetailList[rowIndex].计业绩 = 0;
                                    OrderInofGridControl.RefreshDataSource();
                                    OrderInfoGridView.BestFitColumns();

                                }
                            }
                        }
                    }


                }
            }
        }
        #endregion

        private bool JudgeItemIsPushCard(SaleDetailInfo Smodel, Lanvotor.Spa.Model.Business.MemberAccountInfo Mmodel)
        {
            // Both output fields are cleared first, so a previous swipe's bound price or binding
            // ID cannot carry over to this account.
            m_BindItemBindPrice = 0;
            m_BindItemGUID = Guid.Empty;

            bool flag = false;

            //只绑定项目为收费的情况
            List<MemberAccountBindItemInfo> list = new List<MemberAccountBindItemInfo>();
            // Only paid bound items count here, because the filter has 是否赠送=0. The account ID is
            // formatted straight into the filter string.
            list = new BMemberAccountBindItem().GetModelList(string.Format(" AND 会员账户ID='{0}' AND 是否赠送=0", Mmodel.会员账户ID));
            // An account with no paid bound items accepts any item, and leaves bound price 0 so
            // the caller falls back to the package discount.
            if (list.Count == 0)
            {
                flag = true;
            }

            if (list.Count > 0)
            {
                foreach (MemberAccountBindItemInfo model in list)
                {
                    // With bound items present, the line is eligible only if its 项目ID appears
                    // among them. When several match, the last one's bound price and ID are kept.
                    if (Smodel.项目ID == model.项目ID)
                    {
                        flag = true;
                        m_BindItemBindPrice = model.绑定价;
                        m_BindItemGUID = model.会员账户绑定项目ID;
                    }
                }
            }


            return flag;
        }
        /// <summary>
        /// 消费绑定订单显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderInfoGridView_RowStyle(object sender, RowStyleEventArgs e)
        {

            int rowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (rowIndex >= 0)
            {
            }
        }
        /// <summary>
        /// Re-binds the order grid to m_SaleDetailList and resizes its columns; it is used by both
        /// the context-menu refresh and the F5 key.
        /// </summary>
        private void RefreshData()
        {
            //刷新订单数据
            OrderInofGridControl.RefreshDataSource();
            OrderInfoGridView.BestFitColumns();
        }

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
        /// 单据改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderInfoGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the focused order line in m_FocusedRowChangedModel, or null when no data row
            // is focused, and shows that line's commission split.
            int pos = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (pos >= 0)
            {
                List<SaleProfitInfo> listSaleProfit = null;
                this.m_FocusedRowChangedModel = m_SaleDetailList[pos];

                // When IsCust is true, splits are read from the in-memory m_SaleProfitHashTable
                // keyed by the line's MXGuid. Each loop pass makes the same lookup, so the grid
                // gets that key's list, or null when the table is empty or lacks the key.
                // Otherwise LoadSaleProfit fetches them by MXGuid.
                if (IsCust)
                {
                    foreach (DictionaryEntry entry in m_SaleProfitHashTable)
                    {
                        if (m_SaleProfitHashTable.Contains(m_SaleDetailList[pos].MXGuid))
                        {
                            listSaleProfit = m_SaleProfitHashTable[m_SaleDetailList[pos].MXGuid] as List<SaleProfitInfo>;

                        }
                    }
                    this.gridControl3.DataSource = listSaleProfit;
                    this.gridView3.BestFitColumns();
                }
                else
                {
                    LoadSaleProfit(m_SaleDetailList[pos].MXGuid);
                }

                // The 配料 button is shown only for 项目 lines and hidden for products and when no row
                // is focused.
                if (m_SaleDetailList[pos].类型 == "项目")
                {
                    this.配料SimpleButton.Visible = true;
                }
                else
                {
                    this.配料SimpleButton.Visible = false;
                }
            }
            else
            {
                this.配料SimpleButton.Visible = false;
                m_FocusedRowChangedModel = null;
            }
        }

        private void 项目配料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (rowIndex >= 0)
            {

            }
        }

        private void 仪器记录F3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = CommonMethod.GetDataSourceRowIndex(OrderInfoGridView);
            if (rowIndex >= 0)
            {

            }
        }

        /// <summary>
        /// Opens the member account dialog for the loaded member and does nothing when no member is
        /// loaded. The dialog is kept in the memberCardInfo field.
        /// </summary>
        private void textBox积分_Click(object sender, EventArgs e)
        {
            if (this.m_MemberInfo != null)
            {
                memberCardInfo = new MemberForms.MemberCardInfo(m_MemberInfo, 3);
                memberCardInfo.Text = "会员账户信息  会员：" + m_MemberInfo.会员编号;
                memberCardInfo.ShowDialog();
            }
        }

        /// <summary>
        /// The menu item's text doubles as its toggle state. While it reads 不显示已用完卡项, a click loads
        /// only accounts with 套餐金额&gt;0 and 套餐状态=1 and changes the text to 显示全部; the next click
        /// reloads every account for the member.
        /// </summary>
        private void 显示已用完卡项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (显示已用完卡项ToolStripMenuItem.Text == "不显示已用完卡项")
            {
                显示已用完卡项ToolStripMenuItem.Text = "显示全部";
                m_MemberAccountInfoList = new BMemberAccount().GetModelList(" AND 会员ID='" + m_MemberInfo.会员ID + "' AND 套餐金额>0 AND 套餐状态=1");
                this.gridControl1.DataSource = m_MemberAccountInfoList;
                this.gridView1.BestFitColumns();
            }
            else
            {
                显示已用完卡项ToolStripMenuItem.Text = "不显示已用完卡项";
                m_MemberAccountInfoList = new BMemberAccount().GetModelList(" AND 会员ID='" + m_MemberInfo.会员ID + "'");
                this.gridControl1.DataSource = m_MemberAccountInfoList;
                this.gridView1.BestFitColumns();
            }
        }

        #region 绑定产品账户记录

        /// <summary>
        /// The row index of gridView4 is used directly as the index into m_PList, so the grid and
        /// m_PList must stay in the same order.
        /// </summary>
        private void gridView4_DoubleClick(object sender, EventArgs e)
        {
            int rowIndex = CommonMethod.GetDataSourceRowIndex(gridView4);
            if (rowIndex >= 0)
            {
                if (HasAbilityToBuyProduct(rowIndex))
                {
                    AddBindProductToOrder(m_PList[rowIndex]);
                }
            }
        }

        /// <summary>
        /// Checks only the card status and the product account's use limit; balance is not checked.
        /// With 限制次数 5, 已用次数 4 gives 5 - 5 = 0 and passes, 已用次数 5 gives -1 and is refused, and a
        /// limit of 0 means no limit.
        /// </summary>
        private bool HasAbilityToBuyProduct(int index)
        {
            bool flag = false;
            if (m_MemberInfo.卡状态 != "正常")
            {
                MessageBox.Show("您的卡目前处于冻结状态，无法消费!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return flag;
            }
            else
            {
                if (m_PList[index].限制次数 > 0) //配置的张数限制
                {
                    if ((m_PList[index].限制次数 - (m_PList[index].已用次数 + 1)) < 0)
                    {
                        MessageBox.Show("您的卡已超过限制使用次数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return flag;
                    }
                }

                flag = true;
                return flag;
            }
        }

        #endregion

        /// <summary>
        /// Member account rows with an outstanding 尾款 greater than 0 take the appError appearance
        /// in that cell.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            object val = gridView1.GetRowCellValue(e.RowHandle, e.Column);
            if (e.Column.FieldName == "尾款" && Convert.ToDecimal(val) > 0)
            {
                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, this.appError);
            }
        }

        /// <summary>
        /// Opens the Windows calculator through the shell.
        /// </summary>
        private void buttonCalc_Click(object sender, EventArgs e)
        {
            Process.Start("calc.EXE");
        }

        /// <summary>
        /// Maps the node's check state, taken from its Tag, to an image index: 0 for unchecked, 1
        /// for checked, 2 for any other state such as indeterminate.
        /// </summary>
        private void ItemTypeTreeList_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            System.Windows.Forms.CheckState state = GetCheckState(e.Node.Tag);
            if (state == CheckState.Unchecked) e.NodeImageIndex = 0; else if (state == CheckState.Checked) e.NodeImageIndex = 1; else e.NodeImageIndex = 2;

        }

        /// <summary>
        /// Passes the focused present-money record to ShowFunctionStateForRole, using the
        /// data-source index as the index into m_MemberPresentMoneyInfoList.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowIndex = CommonMethod.GetDataSourceRowIndex(gridView5);
            if (rowIndex >= 0)
            {
                ShowFunctionStateForRole(m_MemberPresentMoneyInfoList[rowIndex]);

            }
        }

        /// <summary>
        /// Space toggles the focused node, in the same way that a left click on its state image
        /// does in the MouseDown handler.
        /// </summary>
        private void ItemTypeTreeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
                SetCheckedNode(this.ItemTypeTreeList.FocusedNode);
        }

        private void ItemTypeTreeList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Hit-testing makes only a click on the check-state image toggle the node; clicks
                // on the text just move the focus.
                DevExpress.XtraTreeList.TreeListHitInfo info = this.ItemTypeTreeList.CalcHitInfo(new Point(e.X, e.Y));
                if (info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                    SetCheckedNode(info.Node);
            }
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //顾客划卡修改合计，被修改账户的担账信息随之修改，如果余额不足则报错提示余额不足
            if (e.Column.FieldName == "合计")
            {
                // e.RowHandle is used as the index into m_SaleDetailList. A gift line's total is
                // put back to 0 and the edit is refused.
                if (m_SaleDetailList[e.RowHandle].是否赠送)
                {
                    m_SaleDetailList[e.RowHandle].合计 = 0;
                    MessageBox.Show("赠送项目不可修改金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (m_SaleDetailList[e.RowHandle].是否划卡)
                {
                    // The allowed total is the balance, minus everything charged to this account,
                    // plus this line's own earlier charge. With a balance of 500, 300 charged in
                    // all of which this line is 100, the limit is 300, so entering 350 is refused
                    // and 合计 goes back to 100.
                    m_buckleCard = default(decimal);
                    foreach (DictionaryEntry dic in ht)
                    {
                        if (dic.Key.ToString() == m_SaleDetailList[e.RowHandle].MemberAccountInfo.会员账户ID.ToString())
                        {
                            m_buckleCard += Convert.ToDecimal(dic.Value);//划卡的钱
                        }
                    }

                    if (m_SaleDetailList[e.RowHandle].合计 > (m_SaleDetailList[e.RowHandle].MemberAccountInfo.套餐金额 - m_buckleCard + m_SaleDetailList[e.RowHandle].划卡金额))
                    {
                        MessageBox.Show("当前会员卡余额不足", "划卡", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        m_SaleDetailList[e.RowHandle].合计 = m_SaleDetailList[e.RowHandle].划卡金额;
                    }

                    // ht changes only by the difference between the new total and the old charge.
                    // After a refused edit the difference is zero, so the account's running total
                    // stays as it was.
                    ht[m_SaleDetailList[e.RowHandle].MemberAccountInfo.会员账户ID] = Convert.ToDecimal(ht[m_SaleDetailList[e.RowHandle].MemberAccountInfo.会员账户ID]) + m_SaleDetailList[e.RowHandle].合计 - m_SaleDetailList[e.RowHandle].划卡金额;
                    m_SaleDetailList[e.RowHandle].划卡金额 = m_SaleDetailList[e.RowHandle].合计;
                    m_SaleDetailList[e.RowHandle].计消耗 = m_SaleDetailList[e.RowHandle].划卡金额;
                    m_SaleDetailList[e.RowHandle].计业绩 = 0;
                }
            }


            // The order grid is refreshed in all cases, so a reverted or recalculated total is
            // shown at once.
            OrderInfoGridView.RefreshData();
        }

        /// <summary>
        /// Disposes the designer-created components container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
