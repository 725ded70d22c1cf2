/*
 * Holds one position's commission settings under scheme 2. A discount of 0.6 is above 0.45 and at
 * most 0.8, so it falls under Value2.
 */
using System;

namespace Lanvotor.Spa.Model.CommonModel
{
    /// <summary>提成方案 2：按职位的提成，Value1/2/3 分别对应折扣 ≤0.45、≤0.8、>0.8。</summary>
    public class SalesCommissionTwoInfo
    {
        public Guid XMGUID { get; set; }
        public string 职位名称 { get; set; }
        public decimal 销售业绩比例 { get; set; }
        public decimal 固定提成 { get; set; }
        public decimal 赠送提成 { get; set; }
        public decimal Value1 { get; set; }
        public decimal Value2 { get; set; }
        public decimal Value3 { get; set; }
    }
}
