/*
 * Runs SQL against MySQL for the data layer. ExecuteNonQuery opens its own connection and wraps
 * everything it runs in one transaction. Query fills a DataSet through a data adapter. QueryRow
 * builds on Query and reduces the first result table to its first row. All three read the
 * connection string field, which is set once when the class is first used.
 */
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace LannoNix.MySQLDAL
{
    /// <summary>
    /// 数据库操作帮助类,连接字符串取自 appSettings 的 ConnectionString
    /// </summary>
    internal static class SqlHelper
    {
        /// <summary>
        /// Read a single time, from the appSettings key ConnectionString, the first time the class
        /// is used; every call after that uses this same value.
        /// </summary>
        private static readonly string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// 在一个事务中执行SQL语句(可含多条),返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, params MySqlParameter[] parms)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();
                // All the statements in sql run in this one transaction. If ExecuteNonQuery
                // throws, Commit is never reached, and disposing the uncommitted transaction rolls
                // it back, so a batch with several statements is not left half applied.
                using (MySqlTransaction tran = conn.BeginTransaction())
                {
                    MySqlCommand cmd = new MySqlCommand(sql, conn, tran);
                    cmd.Parameters.AddRange(parms);
                    // Gives the affected-row count MySQL reports for the whole batch, not only for
                    // the last statement.
                    int rows = cmd.ExecuteNonQuery();
                    tran.Commit();
                    return rows;
                }
            }
        }

        /// <summary>
        /// 执行查询,返回只含一个表的DataSet
        /// </summary>
        public static DataSet Query(string sql, params MySqlParameter[] parms)
        {
            DataSet ds = new DataSet();
            MySqlCommand cmd = new MySqlCommand(sql, new MySqlConnection(connectionString));
            cmd.Parameters.AddRange(parms);
            // Fill opens the closed connection itself and closes it again when done. The DataSet
            // gets one table for each result set, so callers that read Tables[0] see the first
            // SELECT.
            new MySqlDataAdapter(cmd).Fill(ds);
            return ds;
        }

        /// <summary>
        /// 执行查询,返回第一行,没有时返回null
        /// </summary>
        public static DataRow QueryRow(string sql, params MySqlParameter[] parms)
        {
            DataTable dt = Query(sql, parms).Tables[0];
            // An empty result gives null rather than throwing, so callers must check for null
            // before reading columns.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
