/*
 * One staff member's performance row for a sale detail. YJGUID identifies the row, and MXGUID
 * holds the detail's MXGuid. The remaining fields hold ratios and performance amounts by kind.
 */
using System;

namespace Lanvotor.Spa.Model.Business
{
    public class SaleProfitInfo
    {
        public Guid YJGUID { get; set; }
        public Guid MXGUID { get; set; }
        public string 流水号 { get; set; }
        public string 员工编号 { get; set; }
        public string 姓名 { get; set; }
        public string 职位名称 { get; set; }
        public string 操作分店 { get; set; }
        public DateTime 服务日期 { get; set; }
        public bool 是否点客 { get; set; }
        public bool 状态 { get; set; }
        /// <summary>
        /// 业绩比例 is decimal but 消耗业绩比例 is double, and 添加员工业绩Form starts both at 1.
        /// </summary>
        public decimal 业绩比例 { get; set; }
        public double 消耗业绩比例 { get; set; }
        public decimal 服务提成 { get; set; }
        public decimal 产品业绩 { get; set; }
        public decimal 卡扣产品业绩 { get; set; }
        public decimal 特殊产品业绩 { get; set; }
        public decimal 付现金业绩 { get; set; }
        public decimal 消耗业绩 { get; set; }
        public decimal 特殊消耗业绩 { get; set; }
        public decimal 卡项业绩 { get; set; }
        public decimal 独立卡项业绩 { get; set; }
        public decimal 特殊卡项业绩 { get; set; }
        public decimal 套盒业绩 { get; set; }
        public decimal 卡扣套盒业绩 { get; set; }
        public decimal 权益卡扣卡卡项 { get; set; }
        public decimal 权益卡扣卡消耗 { get; set; }
        public decimal 其它业绩 { get; set; }
    }
}
