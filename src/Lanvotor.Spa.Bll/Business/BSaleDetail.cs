/*
 * Stores and reads sale lines. Add inserts a line and, if the line is card-charged and its header
 * is not a return, charges the account at once. Charge either counts one use on a product account,
 * or takes money and one use from a member account and from its bound item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSaleDetail
    {
        /// <summary>
        /// 保存一行明细；划卡的行随之从所划的账户扣除（见 Charge）。退货单（先存的主表 消费类型 退货）的行不划卡：
        /// 退货界面自己把金额和次数退回到卡上（UpdateDeductCard、UpdateUseTime）。
        /// </summary>
        public void Add(SaleDetailInfo model)
        {
            DbHelperSQL.Insert("SaleDetail", model);
            // The header is looked up by flow number, so it must be saved before its lines; if it
            // is not yet saved, the line is charged as a sale.
            if (model.是否划卡 && model.划卡GUID != Guid.Empty
                && DbHelperSQL.GetSingle("select 1 from SaleMain where 流水号=@p0 and 消费类型='退货'", model.流水号) == null)
            {
                Charge(model);
            }
        }

        /// <summary>
        /// 划卡：扣产品账户的行（扣套合）在产品账户上计一次使用；其余的行从会员账户（划卡GUID）的套餐金额中
        /// 扣去划卡金额，在账户上计一次使用，有所绑定的项目时也在该项目上计一次。
        /// </summary>
        private static void Charge(SaleDetailInfo model)
        {
            if (model.扣套合)
            {
                // Product-account lines cost no money here, only one use.
                DbHelperSQL.ExecuteSql("update MemberAccountBindProduct set 已用次数=coalesce(已用次数,0)+1 where ID=@p0", model.划卡GUID);
                return;
            }
            // Example: a balance of 300, 划卡金额 of 50 and 2 uses give a balance of 250 and 3 uses.
            DbHelperSQL.ExecuteSql("update MemberAccount set 套餐金额=套餐金额-@p1, 已用次数=coalesce(已用次数,0)+1 where 会员账户ID=@p0", model.划卡GUID, model.划卡金额);
            if (model.MemberAccountBindItemID != Guid.Empty)
            {
                DbHelperSQL.ExecuteSql("update MemberAccountBindItem set 已用次数=coalesce(已用次数,0)+1 where 会员账户绑定项目ID=@p0", model.MemberAccountBindItemID);
            }
        }

        /// <summary>销售明细，strWhere 以 " AND ..." 给出。</summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQL.Query("select * from SaleDetail where 1=1" + strWhere);
        }

        /// <summary>销售明细，strWhere 以 " AND ..." 给出。</summary>
        public List<SaleDetailInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<SaleDetailInfo>("select * from SaleDetail where 1=1" + strWhere);
        }
    }
}
