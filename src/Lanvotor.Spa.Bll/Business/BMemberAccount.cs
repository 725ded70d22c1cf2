/*
 * Data access for member accounts (packages) and their related rows. It covers queries, inserts
 * and updates of MemberAccount, balance and use-count changes, receipt lines, and named balance
 * operations on accounts or on the Member row. Most balance changes are relative updates in SQL,
 * adding to or subtracting from the stored value. 注销套餐 sets the balance to zero instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BMemberAccount
    {
        /// <summary>会员账户（套餐），strWhere 以 " AND ..." 给出。</summary>
        public List<MemberAccountInfo> GetModelList(string strWhere)
        {
            // strWhere is appended after "where 1=1", so it must start with " AND" or be empty.
            return DbHelperSQL.GetModelList<MemberAccountInfo>("select * from MemberAccount where 1=1" + strWhere);
        }

        /// <summary>新增会员账户。</summary>
        public void Add(MemberAccountInfo model)
        {
            DbHelperSQL.Insert("MemberAccount", model);
        }

        /// <summary>按会员账户ID更新会员账户的全部字段。</summary>
        public void Update(MemberAccountInfo model)
        {
            DbHelperSQL.Update("MemberAccount", model, "会员账户ID");
        }

        /// <summary>
        /// 删除会员账户及其绑定项目、类别折扣率；非赠送的套餐连同同一流水号下随它赠送的套餐一起删除。
        /// </summary>
        public void DeleteByFlowNo(string 流水号, Guid 会员账户ID, bool 是否赠送)
        {
            // Subquery shared by the three deletes. A gift account removes only itself; a non-gift
            // account also takes the gift accounts under the same flow number.
            string ids = "select 会员账户ID from MemberAccount where 会员账户ID=@p1" + (是否赠送 ? "" : " or (流水号=@p0 and 是否赠送=true)");
            // Child rows go first because the subquery reads MemberAccount; deleting the accounts
            // first would leave it empty, and the bound items and discount rates would stay.
            DbHelperSQL.ExecuteSql("delete from MemberAccountBindItem where 会员账户ID in (" + ids + ")", 流水号, 会员账户ID);
            DbHelperSQL.ExecuteSql("delete from HY扣卡项目类别折扣率 where 会员账户Id in (" + ids + ")", 流水号, 会员账户ID);
            DbHelperSQL.ExecuteSql("delete from MemberAccount where 会员账户ID in (" + ids + ")", 流水号, 会员账户ID);
        }

        /// <summary>一个会员账户；没有时为 null。</summary>
        public MemberAccountInfo GetModel(Guid 会员账户ID)
        {
            return DbHelperSQL.GetModel<MemberAccountInfo>("select * from MemberAccount where 会员账户ID=@p0", 会员账户ID);
        }

        /// <summary>从会员账户的套餐金额中扣去 model.套餐金额（负数即退回到卡上）。</summary>
        public void UpdateDeductCard(MemberAccountInfo model)
        {
            // Example: a balance of 500 and model.套餐金额 of -80 gives 580.
            DbHelperSQL.ExecuteSql("update MemberAccount set 套餐金额=套餐金额-@p0 where 会员账户ID=@p1", model.套餐金额, model.会员账户ID);
        }

        /// <summary>账户（及所绑定的项目）的已用次数加 times（负数即退回次数）。</summary>
        public void UpdateUseTime(Guid 会员账户ID, Guid 会员账户绑定项目ID, int times)
        {
            // coalesce treats a NULL count as 0; with times 2, NULL becomes 2 and 5 becomes 7.
            DbHelperSQL.ExecuteSql("update MemberAccount set 已用次数=coalesce(已用次数,0)+@p1 where 会员账户ID=@p0", 会员账户ID, times);
            // Guid.Empty means there is no bound item, so only the account count changes.
            if (会员账户绑定项目ID != Guid.Empty)
            {
                DbHelperSQL.ExecuteSql("update MemberAccountBindItem set 已用次数=coalesce(已用次数,0)+@p1 where 会员账户绑定项目ID=@p0", 会员账户绑定项目ID, times);
            }
        }

        /// <summary>小票上的套餐信息：ids 为带引号、逗号分隔的会员账户ID，每个账户一行。</summary>
        public ArrayList GetMemberCards(string ids)
        {
            ArrayList list = new ArrayList();
            // An empty ids returns an empty list at once instead of building "in ()".
            if (ids == string.Empty) return list;
            foreach (MemberAccountInfo model in GetModelList(" AND 会员账户ID in (" + ids + ")"))
            {
                string line = model.套餐名称 + ":\t余额" + model.套餐金额.ToString("N2");
                // Type 1 packages also show remaining uses; for example 10 allowed and 7 used
                // gives 剩余3次.
                if (model.套餐类型 == 1) line += "\t剩余" + (model.使用次数 - model.已用次数) + "次";
                if (model.尾款 > 0) line += "\t尾款" + model.尾款.ToString("N2");
                list.Add(line);
            }
            return list;
        }

        /// <summary>会员账户业务操作，按 OperatorType 处理 Smoney。</summary>
        public void BusOperator(BusinessOperator model)
        {
            // Each case changes one row, either MemberAccount by MemberAccountID or Member by
            // MemberNo. An unknown type throws ArgumentException without writing.
            switch (model.OperatorType)
            {
                case "存款":
                    DbHelperSQL.ExecuteSql("update MemberAccount set 套餐金额=套餐金额+@p0 where 会员账户ID=@p1", model.Smoney, model.MemberAccountID);
                    break;
                case "订金":
                    DbHelperSQL.ExecuteSql("update Member set 订金=coalesce(订金,0)+@p0 where 会员编号=@p1", model.Smoney, model.MemberNo);
                    break;
                case "补交欠款":
                    // Paying arrears lowers 欠款 by Smoney; a NULL 欠款 counts as 0.
                    DbHelperSQL.ExecuteSql("update Member set 欠款=coalesce(欠款,0)-@p0 where 会员编号=@p1", model.Smoney, model.MemberNo);
                    break;
                case "补尾":
                    // 购买时未付的部分从套餐金额移到了尾款，补上的尾款回到套餐金额
                    DbHelperSQL.ExecuteSql("update MemberAccount set 尾款=尾款-@p0, 套餐金额=套餐金额+@p0 where 会员账户ID=@p1", (double)model.Smoney, model.MemberAccountID);
                    break;
                case "注销套餐":
                    // 套餐注销：余额清零，停用（前台收银只列 套餐状态=1 的卡）
                    DbHelperSQL.ExecuteSql("update MemberAccount set 套餐金额=0, 套餐状态=false where 会员账户ID=@p0", model.MemberAccountID);
                    break;
                case "转卡":
                    // 打包转卡：转出的金额从源卡扣除，计一次使用（同划卡）
                    DbHelperSQL.ExecuteSql("update MemberAccount set 套餐金额=套餐金额-@p0, 已用次数=coalesce(已用次数,0)+1 where 会员账户ID=@p1", model.Smoney, model.MemberAccountID);
                    break;
                case "订金付款":
                    // 以订金付款：付款（正）从订金中扣除，退款（负）返还到订金
                    DbHelperSQL.ExecuteSql("update Member set 订金=coalesce(订金,0)-@p0 where 会员编号=@p1", model.Smoney, model.MemberNo);
                    break;
                default:
                    throw new ArgumentException("未知的业务操作: " + model.OperatorType);
            }
        }
    }
}
