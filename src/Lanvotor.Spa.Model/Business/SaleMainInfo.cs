/*
 * Header of a sale bill. It holds the member, spending split into product, item and card parts,
 * amounts due, received and owed, checkout and audit state, operator and shop, and customer head
 * counts. Its 流水号 field also appears on the detail, payment and performance rows.
 */
using System;

namespace Lanvotor.Spa.Model.Business
{
    public class SaleMainInfo
    {
        public string 流水号 { get; set; }
        public string 收据单号 { get; set; }
        public Guid 会员ID { get; set; }
        public string 会员编号 { get; set; }
        public string 姓名 { get; set; }
        public string 姓别 { get; set; }
        public string 消费类型 { get; set; }
        public decimal 产品消费 { get; set; }
        public decimal 项目消费 { get; set; }
        public decimal 卡项消费 { get; set; }
        public decimal 应收款 { get; set; }
        public decimal 实收款 { get; set; }
        public decimal 付现金 { get; set; }
        public decimal 划卡 { get; set; }
        public decimal 欠款 { get; set; }
        public decimal 手续费 { get; set; }
        public decimal 折扣 { get; set; }
        public DateTime 开单日期 { get; set; }
        /// <summary>
        /// 结账日期 and 审核日期 are nullable, while 开单日期 is always a value.
        /// </summary>
        public DateTime? 结账日期 { get; set; }
        public bool 是否结账 { get; set; }
        public bool 是否审核 { get; set; }
        public string 审核员 { get; set; }
        public DateTime? 审核日期 { get; set; }
        public string 操作员 { get; set; }
        public string 分店编号 { get; set; }
        public string 经理授权 { get; set; }
        public int 老客 { get; set; }
        public int 新客 { get; set; }
        public int 男客 { get; set; }
        public int 女客 { get; set; }
        public string 备注 { get; set; }
    }
}
