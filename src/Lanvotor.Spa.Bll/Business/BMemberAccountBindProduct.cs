/*
 * Lists and inserts a member's product accounts, with the filter text placed after "where 1=1".
 * BSaleDetail raises their use count when a sale line charges a product account.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BMemberAccountBindProduct
    {
        /// <summary>会员的产品账户，strWhere 以 " AND ..." 给出。</summary>
        public List<MemberAccountBindProductInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<MemberAccountBindProductInfo>("select * from MemberAccountBindProduct where 1=1" + strWhere);
        }

        /// <summary>新增产品账户。</summary>
        public void Add(MemberAccountBindProductInfo model)
        {
            DbHelperSQL.Insert("MemberAccountBindProduct", model);
        }
    }
}
