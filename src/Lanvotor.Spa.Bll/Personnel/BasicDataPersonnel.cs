/*
 * Caches the branch list in a public static field, which is loaded on first use and shared by
 * every caller.
 */
using System.Collections.Generic;
using System.Linq;
using Lanvotor.Spa.Model.Personnel;

namespace Lanvotor.Spa.Bll.Personnel
{
    /// <summary>人事基础数据的缓存。</summary>
    public static class BasicDataPersonnel
    {
        /// <summary>分店（编号、名称）的缓存；设为 null 时下次重新读取。</summary>
        public static List<ShopSimpleInfo> m_ShopSimpleInfoList;

        /// <summary>全部分店，按分店编号排列。</summary>
        public static List<ShopSimpleInfo> GetAllShopSimple()
        {
            if (m_ShopSimpleInfoList == null)
            {
                // The fragment makes the query "where 1=1 ORDER BY 分店编号". The list is built once
                // and returned as the same instance until the field is set back to null.
                m_ShopSimpleInfoList = new Shop().GetModelList(" ORDER BY 分店编号")
                    .Select(s => new ShopSimpleInfo(s.分店编号, s.分店名称)).ToList();
            }
            return m_ShopSimpleInfoList;
        }
    }
}
