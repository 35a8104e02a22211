/*
 * Static helper whose query methods all use the connection string that initCon reads. initCon must
 * therefore run before any other call. ExecuteDataTable and ExecuteNonQuery open and dispose their
 * own connection per call, while ExecuteReader leaves its connection open until the caller closes
 * the returned reader.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// 数据库访问类。连接字符串来自工作目录下的DBConfig.xml（connStr）；
    /// 每次调用都使用自己的连接，各线程可同时调用。
    /// </summary>
    static class SqlHelper
    {
        /// <summary>
        /// Null until initCon runs.
        /// </summary>
        private static string connStr;

        /// <summary>
        /// 读取配置文件里的连接字符串
        /// </summary>
        public static void initCon()
        {
            DataSet ds = new DataSet();
            // The relative path is resolved against the current working directory. The first row
            // of the first table read from it must have a connStr column.
            ds.ReadXml(".\\DBConfig.xml");
            connStr = ds.Tables[0].Rows[0]["connStr"].ToString();
        }

        public static DataTable ExecuteDataTable(string sql, params MySqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(connStr))
            using (MySqlDataAdapter da = new MySqlDataAdapter(sql, con))
            {
                da.SelectCommand.Parameters.AddRange(parameters);
                // Fill opens and closes the connection itself, which is why no Open call appears
                // here.
                da.Fill(dt);
            }
            return dt;
        }

        public static int ExecuteNonQuery(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection con = new MySqlConnection(connStr))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddRange(parameters);
                con.Open();
                // Returns the number of affected rows. The using blocks close the connection on
                // return and on exceptions.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 关闭返回的读取器时连接随之关闭
        /// </summary>
        public static MySqlDataReader ExecuteReader(string sql)
        {
            MySqlConnection con = new MySqlConnection(connStr);
            con.Open();
            MySqlCommand cmd = new MySqlCommand(sql, con);
            // The caller must close or dispose the reader, or the connection stays open.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
