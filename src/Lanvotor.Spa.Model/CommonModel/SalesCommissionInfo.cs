using System;

namespace Lanvotor.Spa.Model.CommonModel
{
    /// <summary>提成方案 1：按职位的业绩与提成规则（方式为 销售比例、单价比例 或 固定金额）。</summary>
    public class SalesCommissionInfo
    {
        public Guid TCGUID { get; set; }
        public string 职位名称 { get; set; }
        public string 业绩方式 { get; set; }
        public decimal 业绩值 { get; set; }
        public string 提成方式 { get; set; }
        public decimal 提成值 { get; set; }
        public decimal 赠送提成 { get; set; }
    }
}
