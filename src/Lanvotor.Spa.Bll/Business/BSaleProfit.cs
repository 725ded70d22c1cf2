/*
 * Reads and writes staff performance rows in SaleProfit. Each row is identified by YJGUID and
 * grouped under a sale detail's MXGUID. Save treats the list as the complete set for every MXGUID
 * it mentions: it first deletes the stored rows missing from the list, then updates or inserts
 * each entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSaleProfit
    {
        /// <summary>员工业绩，strWhere 以 " AND ..." 给出。</summary>
        public List<SaleProfitInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<SaleProfitInfo>("select * from SaleProfit where 1=1" + strWhere);
        }

        /// <summary>保存消费明细的业绩：列表即这些明细（MXGUID）的全部业绩，删去不在列表中的，更新已有的，插入新的。</summary>
        public bool Save(List<SaleProfitInfo> list)
        {
            foreach (Guid mxguid in list.Select(p => p.MXGUID).Distinct())
            {
                // The YJGUIDs go as one array parameter for = any. If every entry for a detail is
                // new, all of that detail's stored rows are deleted.
                DbHelperSQL.ExecuteSql("delete from SaleProfit where MXGUID=@p0 and not (YJGUID = any(@p1))",
                    mxguid, list.Where(p => p.MXGUID == mxguid).Select(p => p.YJGUID).ToArray());
            }
            int count = 0;
            foreach (SaleProfitInfo model in list)
            {
                // An update that touches 0 rows means the YJGUID is new, so Insert runs and its
                // row count is added instead.
                count += DbHelperSQL.Update("SaleProfit", model, "YJGUID") > 0 ? 1 : DbHelperSQL.Insert("SaleProfit", model);
            }
            // True only when each entry touched one row. An empty list writes nothing and returns
            // true.
            return count == list.Count;
        }

        public void Add(SaleProfitInfo model)
        {
            DbHelperSQL.Insert("SaleProfit", model);
        }
    }
}
