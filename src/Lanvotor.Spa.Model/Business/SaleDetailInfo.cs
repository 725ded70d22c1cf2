/*
 * Model of one sale line: item, prices, discounts, quantity, totals, card-deduction links and
 * pickup state, plus the related account and package objects. 添加员工业绩Form copies MXGuid and 流水号
 * into new SaleProfitInfo rows and uses 合计 as the starting 独立卡项业绩.
 */
using System;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.Model.Business
{
    public class SaleDetailInfo : ICloneable
    {
        public Guid MXGuid { get; set; }
        public string 流水号 { get; set; }
        public Guid 项目ID { get; set; }
        public string 类型 { get; set; }
        public string 项目编号 { get; set; }
        public string 项目名称 { get; set; }
        public string 项目类别 { get; set; }
        public decimal 单价 { get; set; }
        /// <summary>
        /// 绑定价 and 刷卡折扣 are double, while the other money and rate fields are decimal.
        /// </summary>
        public double 绑定价 { get; set; }
        public decimal 折扣率 { get; set; }
        public double 刷卡折扣 { get; set; }
        public decimal 折扣价 { get; set; }
        public int 数量 { get; set; }
        public decimal 合计 { get; set; }
        public decimal 计业绩 { get; set; }
        public decimal 计消耗 { get; set; }
        public bool 是否赠送 { get; set; }
        public bool 是否划卡 { get; set; }
        public string 划卡名称 { get; set; }
        public Guid 划卡GUID { get; set; }
        public decimal 划卡金额 { get; set; }
        public Guid 会员账户Id { get; set; }
        public Guid MemberAccountBindItemID { get; set; }
        public Guid 会员账户绑定产品账户ID { get; set; }
        public Guid 扣卡折扣Id { get; set; }
        public int 提成方案 { get; set; }
        public bool 套合 { get; set; }
        public bool 扣套合 { get; set; }
        public int 限制次数 { get; set; }
        public int 剩余次数 { get; set; }
        public int 未取货数量 { get; set; }
        public bool 是否取货 { get; set; }
        public DateTime? 取货日期 { get; set; }
        public string 取货备注 { get; set; }
        public string 床位号 { get; set; }
        public string 备注 { get; set; }
        public bool IsAdd { get; set; }
        public decimal BushBuyPackageMoney { get; set; }
        public MemberAccountInfo MemberAccountInfo { get; set; }
        public PackageInfo PackageInfo { get; set; }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. The clone shares MemberAccountInfo and
            // PackageInfo with the original, so changing their properties through the clone
            // changes the original's too.
            return MemberwiseClone();
        }
    }
}
