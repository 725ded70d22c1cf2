/*
 * Runs SQL against the PostgreSQL database, either on a new connection per call or on one
 * thread-local transaction opened by BeginTransaction and ended by CommitTransaction or
 * RollbackTransaction. Every statement passes through CreateCommand, which rewrites SQL
 * Server-style date conversion and LIKE, then binds arguments in order as @p0, @p1 and so on.
 * Query rows map to models by property name. Insert and Update build statements from the model
 * properties that match a table's columns, which are read once per table and cached.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Npgsql;

namespace Lanvotor.Spa.Bll
{
    /// <summary>
    /// 数据访问：连接字符串 "Spa" 所指的 PostgreSQL 数据库。
    /// 条件片段沿用 SQL Server 写法，改写 Convert(Varchar(10),X,120)，LIKE 改为不分大小写的 ILIKE（同 SQL Server 默认排序规则）。
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>
        /// Matches Convert(Varchar(10), expr, 120) only where expr has no commas or parentheses;
        /// Convert(varchar(10),结账日期,120) becomes to_char(结账日期,'YYYY-MM-DD').
        /// </summary>
        private static readonly Regex ConvertDate = new Regex(@"Convert\s*\(\s*Varchar\s*\(\s*10\s*\)\s*,\s*([^,()]+?)\s*,\s*120\s*\)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches either a whole quoted literal (with '' escapes) or the word LIKE. A literal that
        /// starts earlier consumes any LIKE inside it.
        /// </summary>
        private static readonly Regex Like = new Regex(@"'(?:[^']|'')*'|\bLIKE\b", RegexOptions.IgnoreCase);
        /// <summary>
        /// Column names per table, keyed without regard to case; GetColumns fills it under a lock.
        /// </summary>
        private static readonly Dictionary<string, HashSet<string>> m_Columns = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["Spa"].ConnectionString; }
        }

        private static NpgsqlCommand CreateCommand(NpgsqlConnection conn, string sql, object[] values)
        {
            // Matches that start with a quote are literals and are returned unchanged; every other
            // match is LIKE and becomes ILIKE.
            sql = Like.Replace(ConvertDate.Replace(sql, "to_char($1,'YYYY-MM-DD')"), m => m.Value[0] == '\'' ? m.Value : "ILIKE");
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
            {
                // Argument i binds to @pi, and null becomes DBNull so the parameter is sent as SQL
                // NULL.
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>本线程的事务：BeginTransaction 之后的语句都在它的连接上执行，直到 CommitTransaction 或 RollbackTransaction。</summary>
        [ThreadStatic]
        private static NpgsqlTransaction m_Transaction;

        public static void BeginTransaction()
        {
            // The connection stays open after this returns; only EndTransaction disposes it.
            NpgsqlConnection conn = new NpgsqlConnection(ConnectionString);
            conn.Open();
            m_Transaction = conn.BeginTransaction();
        }

        public static void CommitTransaction()
        {
            EndTransaction(true);
        }

        /// <summary>撤销本线程未提交的事务；没有事务（或已提交）时什么也不做。</summary>
        public static void RollbackTransaction()
        {
            EndTransaction(false);
        }

        private static void EndTransaction(bool commit)
        {
            // The field is cleared before commit or rollback, so even a failed commit leaves the
            // thread without a transaction, and the connection is disposed either way.
            NpgsqlTransaction transaction = m_Transaction;
            if (transaction == null) return;
            m_Transaction = null;
            NpgsqlConnection conn = transaction.Connection;
            try
            {
                if (commit) transaction.Commit(); else transaction.Rollback();
            }
            finally
            {
                conn.Dispose();
            }
        }

        private static T Execute<T>(string sql, object[] values, Func<NpgsqlCommand, T> execute)
        {
            // Inside a transaction, commands run on its connection, which stays open; otherwise
            // each call opens a connection and disposes it.
            if (m_Transaction != null)
            {
                return execute(CreateCommand(m_Transaction.Connection, sql, values));
            }
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                return execute(CreateCommand(conn, sql, values));
            }
        }

        public static DataSet Query(string sql, params object[] values)
        {
            return Execute(sql, values, cmd =>
            {
                DataSet ds = new DataSet();
                new NpgsqlDataAdapter(cmd).Fill(ds, "ds");
                return ds;
            });
        }

        public static int ExecuteSql(string sql, params object[] values)
        {
            return Execute(sql, values, cmd => cmd.ExecuteNonQuery());
        }

        public static object GetSingle(string sql, params object[] values)
        {
            object obj = Execute(sql, values, cmd => cmd.ExecuteScalar());
            // Both SQL NULL and an empty result come back as null, which is what
            // ManagerCheckedForm tests.
            return obj == DBNull.Value ? null : obj;
        }

        public static List<T> GetModelList<T>(string sql, params object[] values) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in Query(sql, values).Tables[0].Rows)
            {
                list.Add(DataRowToModel<T>(row));
            }
            return list;
        }

        public static T GetModel<T>(string sql, params object[] values) where T : class, new()
        {
            // Returns the first mapped row, or null when there are none.
            return GetModelList<T>(sql, values).FirstOrDefault();
        }

        /// <summary>按属性名（不分大小写）把一行读入模型。</summary>
        public static T DataRowToModel<T>(DataRow row) where T : new()
        {
            T model = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Only writable properties with a same-named, non-null column are set; the rest
                // keep their defaults.
                if (p.CanWrite && row.Table.Columns.Contains(p.Name) && row[p.Name] != DBNull.Value)
                {
                    p.SetValue(model, ChangeType(row[p.Name], p.PropertyType), null);
                }
            }
            return model;
        }

        private static object ChangeType(object value, Type type)
        {
            // Nullable targets convert to their underlying type; Guid is parsed from text, enums
            // from an integer, and everything else goes through Convert.ChangeType.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return value;
            if (type == typeof(Guid)) return new Guid(value.ToString());
            if (type == typeof(string)) return Convert.ToString(value);
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt32(value));
            return Convert.ChangeType(value, type);
        }

        private static HashSet<string> GetColumns(string table)
        {
            // The lock keeps lookups and cache fills from overlapping across threads. The where
            // 1=0 query returns no rows, only the column schema.
            lock (m_Columns)
            {
                HashSet<string> columns;
                if (!m_Columns.TryGetValue(table, out columns))
                {
                    columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    foreach (DataColumn c in Query("select * from " + table + " where 1=0").Tables[0].Columns)
                    {
                        columns.Add(c.ColumnName);
                    }
                    m_Columns[table] = columns;
                }
                return columns;
            }
        }

        private static List<PropertyInfo> GetColumnProperties(string table, object model)
        {
            HashSet<string> columns = GetColumns(table);
            return model.GetType().GetProperties().Where(p => p.CanRead && columns.Contains(p.Name)).ToList();
        }

        private static object GetValue(PropertyInfo p, object model)
        {
            object value = p.GetValue(model, null);
            // Enums are sent as their integer value, matching how ChangeType reads them back.
            return value != null && value.GetType().IsEnum ? Convert.ToInt32(value) : value;
        }

        /// <summary>插入模型中与表列同名的属性。</summary>
        public static int Insert(string table, object model)
        {
            // For properties A and B matching columns of T, the SQL is insert into T (A,B) values
            // (@p0,@p1).
            List<PropertyInfo> props = GetColumnProperties(table, model);
            string sql = string.Format("insert into {0} ({1}) values ({2})", table,
                string.Join(",", props.Select(p => p.Name)),
                string.Join(",", props.Select((p, i) => "@p" + i)));
            return ExecuteSql(sql, props.Select(p => GetValue(p, model)).ToArray());
        }

        /// <summary>按主键列 key 更新模型中与表列同名的其余属性。</summary>
        public static int Update(string table, object model, string key)
        {
            List<PropertyInfo> props = GetColumnProperties(table, model);
            // The key is moved last so its value binds to the final parameter: for props Id, A, B
            // with key Id, the SQL is update T set A=@p0,B=@p1 where Id=@p2. First throws when no
            // matching property is named key.
            PropertyInfo keyProp = props.First(p => p.Name == key);
            props.Remove(keyProp);
            props.Add(keyProp);
            string sql = string.Format("update {0} set {1} where {2}=@p{3}", table,
                string.Join(",", props.Take(props.Count - 1).Select((p, i) => p.Name + "=@p" + i)), key, props.Count - 1);
            return ExecuteSql(sql, props.Select(p => GetValue(p, model)).ToArray());
        }
    }
}
