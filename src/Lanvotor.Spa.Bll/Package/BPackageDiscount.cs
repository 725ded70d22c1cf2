using System;
using System.Data;

namespace Lanvotor.Spa.Bll.Package
{
    public class BPackageDiscount
    {
        /// <summary>套餐的扣卡类别折扣（ID, PID, 类型名称, Discount），strWhere 以 " AND ..." 给出。</summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelperSQL.Query("select * from PackageDiscount where 1=1" + strWhere);
        }

        /// <summary>一个套餐的扣卡类别折扣（表 0：ID, PID, 类型名称, Discount）。</summary>
        public DataSet GetPackageDiscount(Guid 套餐ID)
        {
            return DbHelperSQL.Query("select ID, PID, 类型名称, Discount from PackageDiscount where 套餐ID=@p0", 套餐ID);
        }
    }
}
