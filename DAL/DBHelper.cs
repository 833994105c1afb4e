using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

namespace DAL
{
    /// <summary>
    /// OleDb 数据库操作; the connection string is "School" in the configuration (web.config).
    /// </summary>
    public class DBHelper
    {
        private static readonly string connectionString = ConfigurationManager.ConnectionStrings["School"].ConnectionString;

        /// <summary>
        /// 执行增删改, returns the number of affected rows
        /// </summary>
        public static int ExecuteNonQuery(string sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询, returns the rows as a table
        /// </summary>
        public static DataTable ExecuteTable(string sql, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                new OleDbDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// 执行查询, each row read into a model
        /// </summary>
        public static List<T> ExecuteList<T>(string sql, Func<DataRow, T> read, params OleDbParameter[] parameters)
        {
            List<T> list = new List<T>();
            foreach (DataRow dr in ExecuteTable(sql, parameters).Rows)
            {
                list.Add(read(dr));
            }
            return list;
        }

        /// <summary>
        /// 批量删除: keys are parsed as Tb_newsDAL.DeleteBySelect does; true when a row was removed
        /// </summary>
        public static bool DeleteBySelect(string table, string keys)
        {
            List<OleDbParameter> ids = new List<OleDbParameter>();
            foreach (string key in (keys ?? string.Empty).Split(','))
            {
                int id;
                if (int.TryParse(key.Trim(' ', '\''), out id))
                {
                    ids.Add(new OleDbParameter("@id" + ids.Count, id));
                }
            }
            if (ids.Count == 0)
            {
                return false;
            }
            List<string> names = ids.ConvertAll(p => p.ParameterName);
            return ExecuteNonQuery("delete from " + table + " where id in (" + string.Join(",", names) + ")", ids.ToArray()) > 0;
        }
    }
}
