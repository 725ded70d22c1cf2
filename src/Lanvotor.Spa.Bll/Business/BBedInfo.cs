/*
 * Returns rows of the Bed table, with strWhere appended after "where 1=1".
 */
using System.Data;

namespace Lanvotor.Spa.Bll.Business
{
    public class BBedInfo
    {
        /// <summary>床位（房间），strWhere 以 " AND ..." 给出。</summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQL.Query("select * from Bed where 1=1" + strWhere);
        }
    }
}
