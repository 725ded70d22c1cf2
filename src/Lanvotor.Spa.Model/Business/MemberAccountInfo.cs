/*
 * Model of a package held in a member account. It repeats most PackageInfo fields and adds
 * purchase, usage and operator data. 卡内金额 mirrors 套餐金额. The other computed properties turn 套餐类型,
 * 使用期限 and 使用期限类型 into display text.
 */
using System;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.Model.Business
{
    public class MemberAccountInfo
    {
        public Guid 会员账户ID { get; set; }
        public Guid 会员ID { get; set; }
        public string 姓名 { get; set; }
        public string 流水号 { get; set; }
        public string 收银单号 { get; set; }
        public string 套餐编号 { get; set; }
        public string 套餐名称 { get; set; }
        public string 简码 { get; set; }
        public Guid 类别 { get; set; }
        public string 类别名称 { get; set; }
        public string 收入归类名称 { get; set; }
        public int 套餐类型 { get; set; }
        public 套餐套盒类别 套餐套盒类别 { get; set; }
        public bool 是否赠送 { get; set; }
        public decimal 价格 { get; set; }
        public decimal 套餐金额 { get; set; }
        public decimal 项目金额 { get; set; }
        public decimal 产品金额 { get; set; }
        public decimal 材料成本 { get; set; }
        /// <summary>
        /// 尾款 is double while the other amounts are decimal.
        /// </summary>
        public double 尾款 { get; set; }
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
        public int 已用次数 { get; set; }
        public int 使用期限 { get; set; }
        public int 使用期限类型 { get; set; }
        public DateTime 购买日期 { get; set; }
        public DateTime? 使用日期 { get; set; }
        public DateTime 录入日期 { get; set; }
        public string 操作员 { get; set; }
        public string 分店编号 { get; set; }
        public string 备注 { get; set; }
        public decimal 待转卡金额 { get; set; }

        public decimal 卡内金额
        {
            get { return 套餐金额; }
        }

        public string 套餐类型说明
        {
            get
            {
                // Codes 1, 2 and 3 map to card names, and any other value gives an empty string.
                switch (套餐类型)
                {
                    case 1: return "疗程卡";
                    case 2: return "储值卡";
                    case 3: return "特殊储值卡";
                    default: return string.Empty;
                }
            }
        }

        public string 使用期限类型说明
        {
            // A term of -1 is checked first, so it reads 永远有效 whatever the type. Type 2 counts
            // from first use, and every other type counts from purchase.
            get { return 使用期限 == -1 ? "永远有效" : 使用期限类型 == 2 ? "第一次使用时算起" : "购买时算起"; }
        }

        public string 有效期限
        {
            get
            {
                // For example, 使用期限 30 with type 2 and no 使用日期 reads 未使用. Once 使用日期 is set, it
                // reads that date plus 30 days. With type 1, it reads 购买日期 plus 30 days.
                if (使用期限 == -1) return "永远有效";
                if (使用期限类型 == 2 && !使用日期.HasValue) return "未使用";
                // ToShortDateString follows the current culture, so the text format depends on the
                // machine settings.
                return (使用期限类型 == 2 ? 使用日期.Value : 购买日期).AddDays(使用期限).ToShortDateString();
            }
        }
    }
}
