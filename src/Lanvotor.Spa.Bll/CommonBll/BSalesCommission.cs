/*
 * Reads commission-rule rows from SalesCommission by appending the caller's fragment to where 1=1.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.CommonModel;

namespace Lanvotor.Spa.Bll.CommonBll
{
    public class BSalesCommission
    {
        /// <summary>提成方案 1 的规则，strWhere 以 " AND ..." 给出。</summary>
        public List<SalesCommissionInfo> GetModelList(string strWhere)
        {
            // An empty strWhere returns every rule.
            return DbHelperSQL.GetModelList<SalesCommissionInfo>("select * from SalesCommission where 1=1" + strWhere);
        }
    }
}
