/*
 * Customer profile record with contact details, birthday, blood type, sign, ID document, address,
 * source and referrer, plus consumption and entry times, operator and shop.
 */
using System;

namespace Lanvotor.Spa.Model.Member
{
    public class HY散客资料Info
    {
        public Guid 散客资料Id { get; set; }
        public string 消费类别 { get; set; }
        public string 姓名 { get; set; }
        public string 性别 { get; set; }
        public string 电话 { get; set; }
        public string 手机 { get; set; }
        /// <summary>
        /// Only 生日 is nullable; 消费时间 and 输入时间 always hold a value.
        /// </summary>
        public DateTime? 生日 { get; set; }
        public string 血型 { get; set; }
        public string 星座 { get; set; }
        public string 电子邮件 { get; set; }
        public string 介绍人 { get; set; }
        public string 顾客来源 { get; set; }
        public string 证件类型 { get; set; }
        public string 证件号码 { get; set; }
        public string 住址 { get; set; }
        public DateTime 消费时间 { get; set; }
        public DateTime 输入时间 { get; set; }
        public string 操作员 { get; set; }
        public string 分店编号 { get; set; }
        public string 备注 { get; set; }
    }
}
