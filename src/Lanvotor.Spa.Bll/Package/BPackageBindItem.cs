/*
 * Lists the items and products bound to packages from PackageBindItem, appending the caller's "
 * AND ..." fragment; an empty fragment lists all.
 */
using System.Collections.Generic;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.Bll.Package
{
    public class BPackageBindItem
    {
        /// <summary>套餐绑定的项目、产品，strWhere 以 " AND ..." 给出。</summary>
        public List<PackageBindItemInfo> GetlModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<PackageBindItemInfo>("select * from PackageBindItem where 1=1" + strWhere);
        }
    }
}
