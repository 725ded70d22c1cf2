/*
 * An item bound into the package named by 套餐ID, with unit price, bound price, allowed uses, a gift
 * flag and optional expiry.
 */
using System;

namespace Lanvotor.Spa.Model.Package
{
    public class PackageBindItemInfo
    {
        public Guid 套餐ID { get; set; }
        public Guid 项目ID { get; set; }
        public string 类型 { get; set; }
        public string 项目编号 { get; set; }
        public string 项目名称 { get; set; }
        public string 项目类别 { get; set; }
        public string 单位 { get; set; }
        public decimal 单价 { get; set; }
        public decimal 绑定价 { get; set; }
        public int 可用次数 { get; set; }
        public bool 是否赠送 { get; set; }
        public DateTime? 有效期 { get; set; }
    }
}
