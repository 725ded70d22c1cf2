/*
 * Holds the current shop, the operator and the user settings as static properties shared across
 * the program. Code such as PrintSmallTicket and 添加员工业绩Form reads them without null checks, so
 * they must be set before that code runs.
 */
using System;
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Model.SystemSettings;

namespace Lanvotor.Spa.ControlLibrary
{
    /// <summary>
    /// 当前分店、操作员与用户设置（启动时载入）。
    /// </summary>
    public static class CommonAttribute
    {
        public static ShopInfo ShopInfo { get; set; }
        public static EmployeeDetailsInfo EmployeeInfo { get; set; }
        public static UserSettingsInfo UserSettingsInfo { get; set; }
        /// <summary>统一的开单日期；为空时各单据取当前时间。</summary>
        public static DateTime? PublicBillingDataTime { get; set; }
    }
}
