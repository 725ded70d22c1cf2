/*
 * Reads members by a raw condition, totals one member's settled spending for the current month,
 * and writes back the card fields of a member row.
 */
using System.Collections.Generic;
using System.Data;
using Lanvotor.Spa.Model.Member;

namespace Lanvotor.Spa.Bll.Member
{
    public class Member
    {
        /// <summary>按完整条件（不带前导 AND）取会员。</summary>
        public List<MemberInfo> GetListArray(string whereCondition)
        {
            // whereCondition is used as the whole WHERE text, so it may also carry an ORDER BY, as
            // SelectedMemberForm does.
            return DbHelperSQL.GetModelList<MemberInfo>("select * from Member where " + whereCondition);
        }

        /// <summary>会员本月已结账的消费：次数 ConsumeTime 与金额 ConsumeMoney。</summary>
        public DataTable GetDateTable(string 会员编号)
        {
            // Always returns one row: with no sales, the count is 0 and coalesce turns the null
            // sum into 0. The month is taken from the database clock.
            return DbHelperSQL.Query("select count(*) as ConsumeTime, coalesce(sum(应收款),0) as ConsumeMoney from SaleMain where 会员编号=@p0 and 是否结账 and date_trunc('month',结账日期)=date_trunc('month',now())", 会员编号).Tables[0];
        }

        /// <summary>按会员ID更新会员卡操作所改的列：会员编号、卡号、表面号、密码、卡状态（其余列不动）。</summary>
        public void Update(MemberInfo model)
        {
            // 会员ID is passed first so that it binds to @p0 in the WHERE.
            DbHelperSQL.ExecuteSql("update Member set 会员编号=@p1, 会员卡卡号=@p2, 会员卡表面号=@p3, 会员卡密码=@p4, 卡状态=@p5 where 会员ID=@p0",
                model.会员ID, model.会员编号, model.会员卡卡号, model.会员卡表面号, model.会员卡密码, model.卡状态);
        }
    }
}
