/*
 * Product or service item record: a Guid key, a code, name, category, specification, unit, unit
 * price, commission settings and a card-deduction discount id.
 */
using System;

namespace Lanvotor.Spa.Model.Product
{
    public class ProductInfo
    {
        public Guid 物品编号ID { get; set; }
        public string 物品编号 { get; set; }
        public string 物品名称 { get; set; }
        public string 类别名称 { get; set; }
        public string 规格 { get; set; }
        public string 单位 { get; set; }
        public decimal 单价 { get; set; }
        public bool 允许提成 { get; set; }
        public int 提成方案 { get; set; }
        public Guid 扣卡折扣Id { get; set; }
    }
}
