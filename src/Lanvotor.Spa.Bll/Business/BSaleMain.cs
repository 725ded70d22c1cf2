/*
 * Reads and writes sale headers: flow-number allocation, inserts, approval, settling a held bill,
 * receipt lines, filtered lists, and deletion together with dependent rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanvotor.Spa.Model.Business;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSaleMain
    {
        /// <summary>审核（或取消审核）一张单据：是否审核、审核员、审核日期；取消时审核员为空、审核日期为 NULL。</summary>
        public void 单据审核(string 流水号, bool 是否审核, string 员工编号)
        {
            // Unapproving stores an empty approver and a NULL date; approving stores the current
            // local time.
            DbHelperSQL.ExecuteSql("update SaleMain set 是否审核=@p1, 审核员=@p2, 审核日期=@p3 where 流水号=@p0",
                流水号, 是否审核, 是否审核 ? 员工编号 : string.Empty, 是否审核 ? (object)DateTime.Now : null);
        }

        /// <summary>下一个流水号：时间戳 + 分店编号 + 三位序号。</summary>
        public string GetFlowNo(string timeStamp, string 分店编号)
        {
            string prefix = timeStamp + 分店编号;
            // The length filter keeps only numbers with exactly three digits after the prefix.
            object max = DbHelperSQL.GetSingle("select max(流水号) from SaleMain where 流水号 like @p0 and length(流水号)=@p1", prefix + "%", prefix.Length + 3);
            // Example: prefix AB01 with max AB01007 gives 7 + 1 = 8, so AB01008; a null max starts
            // the count at AB01001.
            int next = max == null ? 1 : int.Parse(max.ToString().Substring(prefix.Length)) + 1;
            return prefix + next.ToString("000");
        }

        public void Add(SaleMainInfo model)
        {
            DbHelperSQL.Insert("SaleMain", model);
        }

        /// <summary>收银单据：单据的每一行明细（结账日期, 项目名称, 单价, 数量, 金额）。</summary>
        public DataSet Get收银单据(string 流水号)
        {
            // Inner join, so a bill with no lines returns no rows.
            return DbHelperSQL.Query("select m.结账日期, d.项目名称, d.单价, d.数量, d.合计 as 金额 from SaleMain m join SaleDetail d on d.流水号=m.流水号 where m.流水号=@p0", 流水号);
        }

        /// <summary>给挂单结账：单据记为已结账并记下结账日期和结账时算出的实收款、欠款，其员工业绩记为已结（状态）。</summary>
        public void MemberCheckOut(string 流水号, DateTime 结账日期, decimal 实收款, decimal 欠款)
        {
            DbHelperSQL.ExecuteSql("update SaleMain set 是否结账=true, 结账日期=@p1, 实收款=@p2, 欠款=@p3 where 流水号=@p0", 流水号, 结账日期, 实收款, 欠款);
            // The bill's staff-commission rows are marked settled in the same call.
            DbHelperSQL.ExecuteSql("update SaleProfit set 状态=true where 流水号=@p0", 流水号);
        }

        /// <summary>销售主表，strWhere 以 " AND ..." 给出。</summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQL.Query("select * from SaleMain where 1=1" + strWhere);
        }

        /// <summary>收银单据，strWhere 以 " AND ..." 给出（可带 ORDER BY）。</summary>
        public List<SaleMainInfo> GetModelList(string strWhere)
        {
            // strWhere is appended last, so it may end with ORDER BY; an empty strWhere lists
            // every header.
            return DbHelperSQL.GetModelList<SaleMainInfo>("select * from SaleMain where 1=1" + strWhere);
        }

        /// <summary>删除一张单据：其员工业绩、消费明细和单据本身。</summary>
        public void Delete(string 流水号)
        {
            // Commission rows and detail rows for the flow number are removed before the header.
            DbHelperSQL.ExecuteSql("delete from SaleProfit where 流水号=@p0", 流水号);
            DbHelperSQL.ExecuteSql("delete from SaleDetail where 流水号=@p0", 流水号);
            DbHelperSQL.ExecuteSql("delete from SaleMain where 流水号=@p0", 流水号);
        }
    }
}
