/*
 * Lists branches from Shop by appending the caller's fragment to where 1=1. An ORDER BY clause can
 * be passed as that fragment.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.Personnel;

namespace Lanvotor.Spa.Bll.Personnel
{
    public class Shop
    {
        /// <summary>分店，strWhere 以 " AND ..." 给出（"" 为全部）。</summary>
        public List<ShopInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<ShopInfo>("select * from Shop where 1=1" + strWhere);
        }
    }
}
