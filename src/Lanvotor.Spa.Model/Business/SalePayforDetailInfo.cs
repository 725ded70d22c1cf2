/*
 * Splits the payment of the sale named by 流水号 into one decimal amount per payment method, such as
 * cash, bank card, coupon, deposit, member card and debt.
 */
namespace Lanvotor.Spa.Model.Business
{
    public class SalePayforDetailInfo
    {
        public string 流水号 { get; set; }
        public decimal 现金 { get; set; }
        public decimal 银行刷卡 { get; set; }
        public decimal 现金券 { get; set; }
        public decimal 订金 { get; set; }
        public decimal 会员卡 { get; set; }
        public decimal 欠款 { get; set; }
        public decimal 员工垫付 { get; set; }
        public decimal 免单 { get; set; }
        public decimal 挂房账 { get; set; }
        public decimal 股东签单 { get; set; }
        public decimal 内部消费 { get; set; }
        public decimal 外币卡 { get; set; }
    }
}
