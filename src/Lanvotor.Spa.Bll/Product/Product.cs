/*
 * Reads products, either as lists by an appended condition or the discount category of one product
 * found by 物品编号.
 */
using System;
using System.Collections.Generic;
using Lanvotor.Spa.Model.Product;

namespace Lanvotor.Spa.Bll.Product
{
    public class Product
    {
        /// <summary>按条件（" AND ..."）取产品。</summary>
        public List<ProductInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<ProductInfo>("select * from Product where 1=1" + strWhere);
        }

        /// <summary>产品的扣卡折扣类别；没有时为 null。</summary>
        public Guid? Get扣卡折扣Id(string 物品编号)
        {
            object id = DbHelperSQL.GetSingle("select 扣卡折扣Id from Product where 物品编号=@p0", 物品编号);
            // An unknown product and a NULL 扣卡折扣Id both give null. Any other value is cast
            // directly to Guid.
            return id == null ? (Guid?)null : (Guid)id;
        }
    }
}
