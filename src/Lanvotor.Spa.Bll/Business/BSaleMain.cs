using System;

namespace Lanvotor.Spa.Bll.Business
{
    public class BSaleMain
    {
        /// <summary>审核（或取消审核）一张单据：是否审核、审核员、审核日期；取消时审核员为空、审核日期为 NULL。</summary>
        public void 单据审核(string 流水号, bool 是否审核, string 员工编号)
        {
            DbHelperSQL.ExecuteSql("update SaleMain set 是否审核=@p1, 审核员=@p2, 审核日期=@p3 where 流水号=@p0",
                流水号, 是否审核, 是否审核 ? 员工编号 : string.Empty, 是否审核 ? (object)DateTime.Now : null);
        }
    }
}
