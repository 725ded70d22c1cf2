using System.Collections.Generic;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.Bll.Package
{
    public class BPackage
    {
        /// <summary>按条件（" AND ..."）取套餐。</summary>
        public List<PackageInfo> GetModelList(string strWhere)
        {
            return DbHelperSQL.GetModelList<PackageInfo>("select * from Package where 1=1" + strWhere);
        }
    }
}
