/*
 * Reads commission-rule rows from SalesCommissionTwo by appending the caller's fragment to where
 * 1=1.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.CommonModel;

namespace Lanvotor.Spa.Bll.CommonBll
{
    public class BSalesCommission2
    {
        /// <summary>提成方案 2 的规则，strWhere 以 " AND ..." 给出。</summary>
        public List<SalesCommissionTwoInfo> GetModelList(string strWhere)
        {
            // An empty strWhere returns every rule.
            return DbHelperSQL.GetModelList<SalesCommissionTwoInfo>("select * from SalesCommissionTwo where 1=1" + strWhere);
        }
    }
}
