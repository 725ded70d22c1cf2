/*
 * Writes log rows whose category comes from a static field set earlier by AddCategory. That
 * category applies to every later Write from anywhere in the program.
 */
using Lanvotor.Spa.Model.SystemSettings;

namespace Lanvotor.Spa.Bll.SystemSettings
{
    /// <summary>
    /// 系统日志（表 Log）：先 AddCategory 定类别，再 Write 写一条。
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Until AddCategory is called, rows get an empty category.
        /// </summary>
        private static string m_Category = string.Empty;

        /// <summary>此后写入的日志的类别。</summary>
        public static void AddCategory(string category)
        {
            m_Category = category;
        }

        /// <summary>写一条日志：标题、内容、所涉表名、操作与关键值，记下当前用户。</summary>
        public static void Write(string title, string content, string tableName, string action, string key)
        {
            // With no user set, 操作员 is written as NULL.
            UserInfo user = Permissions.UserInfo;
            DbHelperSQL.ExecuteSql("insert into Log (类别, 标题, 内容, 表名, 操作, 关键值, 操作员) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                m_Category, title, content, tableName, action, key, user == null ? null : user.用户名称);
        }
    }
}
