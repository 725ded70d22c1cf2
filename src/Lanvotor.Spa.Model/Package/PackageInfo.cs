/*
 * Definition of a package: pricing, discounts, recharge, debt, transfer and commission settings,
 * use count, validity, sale window and a disabled flag. A non-null PID ties a package to another
 * package. The selection forms list only rows where PID is null and 禁用 is 0.
 */
using System;

namespace Lanvotor.Spa.Model.Package
{
    public class PackageInfo
    {
        public Guid 套餐ID { get; set; }
        public Guid? PID { get; set; }
        public string 套餐编号 { get; set; }
        public string 套餐名称 { get; set; }
        public string 简码 { get; set; }
        public Guid 类别 { get; set; }
        public string 类别名称 { get; set; }
        public string 收入归类名称 { get; set; }
        public int 套餐类型 { get; set; }
        /// <summary>
        /// SelectedProductPackage lists only packages whose value here is not 散列套餐.
        /// </summary>
        public 套餐套盒类别 套餐套盒类别 { get; set; }
        public decimal 价格 { get; set; }
        public decimal 套餐金额 { get; set; }
        public decimal 项目金额 { get; set; }
        public decimal 产品金额 { get; set; }
        public decimal 材料成本 { get; set; }
        public decimal 项目折扣 { get; set; }
        public decimal 产品折扣 { get; set; }
        public decimal 消耗比例 { get; set; }
        public decimal 充值折率 { get; set; }
        public bool 允许充值 { get; set; }
        public bool 是否可购卡 { get; set; }
        public double 购卡金额比例 { get; set; }
        public bool 可欠款 { get; set; }
        public decimal 可欠款比率 { get; set; }
        public int 补尾期限 { get; set; }
        public bool 可转卡 { get; set; }
        public double 可转卡比率 { get; set; }
        public bool 可消费赠送 { get; set; }
        public double 提醒比率 { get; set; }
        public int 提成方案 { get; set; }
        public int 使用次数 { get; set; }
        public int 有效期限 { get; set; }
        public int 有效期类型 { get; set; }
        public DateTime 销售开始时间 { get; set; }
        public DateTime 销售结束时间 { get; set; }
        public bool 禁用 { get; set; }
        public string 备注 { get; set; }

        /// <summary>
        /// 使用期限 and 使用期限类型 are read-only aliases of 有效期限 and 有效期类型, so PackageInfo exposes the same
        /// names that MemberAccountInfo uses.
        /// </summary>
        public int 使用期限
        {
            get { return 有效期限; }
        }

        public int 使用期限类型
        {
            get { return 有效期类型; }
        }
    }
}
