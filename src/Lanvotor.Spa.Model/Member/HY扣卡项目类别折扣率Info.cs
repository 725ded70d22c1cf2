/*
 * Links a discount category to a member account and package. Categories nest through the nullable
 * 上级折扣类别Id.
 */
using System;

namespace Lanvotor.Spa.Model.Member
{
    /// <summary>会员账户的扣卡类别折扣率（百分数，0 到 100）。</summary>
    public class HY扣卡项目类别折扣率Info
    {
        public Guid 会员账户Id { get; set; }
        public Guid 套餐Id { get; set; }
        public Guid 折扣类别Id { get; set; }
        public Guid? 上级折扣类别Id { get; set; }
        public string 类别折扣名称 { get; set; }
        public decimal 类别折扣率 { get; set; }
    }
}
