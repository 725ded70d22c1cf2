/*
 * Lists item categories from ItemType by appending the caller's " AND ..." fragment to where 1=1.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.Item;

namespace Lanvotor.Spa.Bll.Item
{
    public class BItemType
    {
        /// <summary>项目类别，strWhere 以 " AND ..." 给出（空串为全部）。</summary>
        public List<ItemTypeInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<ItemTypeInfo>("select * from ItemType where 1=1" + strWhere);
        }
    }
}
