/*
 * Reads packages, either as lists by an appended condition or one package by its number.
 */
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

        /// <summary>按套餐编号取套餐；没有时为套餐名称为空的空套餐。</summary>
        public PackageInfo GetModelByNo(string 套餐编号)
        {
            // Never returns null. A missing package yields a new PackageInfo whose 套餐名称 is an
            // empty string and whose other fields keep their defaults.
            return DbHelperSQL.GetModel<PackageInfo>("select * from Package where 套餐编号=@p0", 套餐编号) ?? new PackageInfo { 套餐名称 = string.Empty };
        }
    }
}
