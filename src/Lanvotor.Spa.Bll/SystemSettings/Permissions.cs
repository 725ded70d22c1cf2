/*
 * Holds the logged-in user and employee in static properties and checks permission codes against
 * UserPermission. The nested static classes only give names to those codes, each exposing its code
 * as Value.
 */
using Lanvotor.Spa.Model.Personnel;
using Lanvotor.Spa.Model.SystemSettings;

namespace Lanvotor.Spa.Bll.SystemSettings
{
    /// <summary>
    /// 当前用户及其权限（表 UserPermission）。
    /// </summary>
    public static class Permissions
    {
        /// <summary>
        /// HasPermission reads 用户编号 from this, so it must be set before any check.
        /// </summary>
        public static UserInfo UserInfo { get; set; }
        public static EmployeeDetailsInfo EmployeeDetailsInfo { get; set; }

        public static bool HasPermission(string value)
        {
            // Any matching row gives true. Every call queries the database again.
            return DbHelperSQL.GetSingle("select 1 from UserPermission where 用户编号=@p0 and 权限值=@p1", UserInfo.用户编号, value) != null;
        }

        /// <summary>
        /// Codes are reached by path; for example, Permissions.前台收银.购买套餐.打折.Value is passed to
        /// HasPermission.
        /// </summary>
        public static class 前台收银
        {
            public static class 购买套餐
            {
                public static class 打折 { public const string Value = "010201"; }
            }
        }

        public static class 会员管理
        {
            public static class 增减卡项信息
            {
                public static class 添加套餐 { public const string Value = "030101"; }
                public static class 赠送套餐 { public const string Value = "030102"; }
                public static class 删除套餐 { public const string Value = "030103"; }
                public static class 添加绑定项目 { public const string Value = "030104"; }
                public static class 添加绑定产品 { public const string Value = "030105"; }
                public static class 赠送项目 { public const string Value = "030106"; }
                public static class 赠送产品 { public const string Value = "030107"; }
                public static class 修改 { public const string Value = "030108"; }
                public static class 删除绑定项目 { public const string Value = "030109"; }
            }
        }

        public static class 财务管理
        {
            public static class 账单审核
            {
                public static class 添加业绩 { public const string Value = "060105"; }
                public static class 删除业绩 { public const string Value = "060106"; }
                public static class 保存业绩 { public const string Value = "060107"; }
            }
        }
    }
}
