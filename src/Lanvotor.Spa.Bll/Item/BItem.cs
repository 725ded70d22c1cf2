/*
 * Reads service items: lists chosen by an appended condition, or the discount category of one item
 * found by 项目编号.
 */
using System;
using System.Collections.Generic;
using Lanvotor.Spa.Model.Item;

namespace Lanvotor.Spa.Bll.Item
{
    public class BItem
    {
        /// <summary>按条件（" AND ..."）取服务项目。</summary>
        public List<ItemInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<ItemInfo>("select * from Item where 1=1" + strWhere);
        }

        /// <summary>项目的扣卡折扣类别；没有时为 null。</summary>
        public Guid? Get扣卡折扣Id(string 项目编号)
        {
            object id = DbHelperSQL.GetSingle("select 扣卡折扣ID from Item where 项目编号=@p0", 项目编号);
            // An unknown item and a NULL 扣卡折扣ID both give null. Any other value is cast directly
            // to Guid.
            return id == null ? (Guid?)null : (Guid)id;
        }
    }
}
