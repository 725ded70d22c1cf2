/*
 * Model of a service item with its price, unit, category and type names, care cycle and commission
 * settings.
 */
using System;

namespace Lanvotor.Spa.Model.Item
{
    public class ItemInfo
    {
        public Guid 项目ID { get; set; }
        public string 项目编号 { get; set; }
        public string 项目名称 { get; set; }
        public string 类别名称 { get; set; }
        public string 类型名称 { get; set; }
        public string 单位 { get; set; }
        public decimal 销售单价 { get; set; }
        public int 护理周期 { get; set; }
        public bool 允许提成 { get; set; }
        public int 提成方案 { get; set; }
        public Guid 扣卡折扣ID { get; set; }
    }
}
