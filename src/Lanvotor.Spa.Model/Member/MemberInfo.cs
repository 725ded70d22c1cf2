/*
 * Member profile with card numbers, password and status, plus running totals for points, gift
 * money, deposits, spending by kind, debt and deposit.
 */
using System;

namespace Lanvotor.Spa.Model.Member
{
    public class MemberInfo
    {
        public Guid 会员ID { get; set; }
        public string 会员编号 { get; set; }
        public string 姓名 { get; set; }
        public string 简码 { get; set; }
        public string 性别 { get; set; }
        public string 电话 { get; set; }
        public string 手机 { get; set; }
        public string 会员卡卡号 { get; set; }
        public string 会员卡表面号 { get; set; }
        public string 会员卡密码 { get; set; }
        public string 卡状态 { get; set; }
        public string 级别图形 { get; set; }
        public string 分店名称 { get; set; }
        public string 跟踪顾问 { get; set; }
        /// <summary>
        /// The three point figures are stored separately; nothing here ties 可用积分 to 累计积分 minus
        /// 已用积分. The three 赠金 figures work the same way.
        /// </summary>
        public decimal 累计积分 { get; set; }
        public decimal 可用积分 { get; set; }
        public decimal 已用积分 { get; set; }
        public decimal 产品消费 { get; set; }
        public decimal 项目消费 { get; set; }
        public decimal 卡项消费 { get; set; }
        public decimal 累计赠金 { get; set; }
        public decimal 可用赠金 { get; set; }
        public decimal 已用赠金 { get; set; }
        public decimal 累计存款 { get; set; }
        public decimal 累计付现 { get; set; }
        public decimal 欠款 { get; set; }
        public decimal 订金 { get; set; }
        public int 消费次数 { get; set; }
        public DateTime 最后消费时间 { get; set; }
        public string 备注 { get; set; }
    }
}
