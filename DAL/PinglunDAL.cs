/*
 * Stores comments in the pingyu table, and each comment points by hdId to one hudong row. Every
 * query runs through DBHelper. Parameters lists the five columns in the order the insert and
 * update statements name them, and Read maps a result row back to a PingYu. A column added to one
 * of them must also be added to the other and to the SQL constants. SelectAllHDID fetches the
 * comments for a single hudong entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 评论 (pingyu), each on one hudong row (hdId)
    /// </summary>
    public class PinglunDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into pingyu(xingming,pingyu,shijian,fenshu,hdId) values(@xingming,@pingyu,@shijian,@fenshu,@hdId)";
        private const string SQL_UPDATE = "update pingyu set xingming=@xingming,pingyu=@pingyu,shijian=@shijian,fenshu=@fenshu,hdId=@hdId where id=@id";
        private const string SQL_DELETE = "delete from pingyu where id=@id";
        private const string SQL_SELECT = "select * from pingyu where id=@id";
        private const string SQL_SELECT_ALL = "select * from pingyu";
        /// <summary>
        /// Filters on hdId alone and returns every comment for that hudong row, in whatever order
        /// the database yields them.
        /// </summary>
        private const string SQL_SELECT_HDID = "select * from pingyu where hdId=@hdId";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(PingYu pingyu, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@xingming", pingyu.Xingming), new OleDbParameter("@pingyu", pingyu.Pingyu),
                new OleDbParameter("@shijian", pingyu.Shijian), new OleDbParameter("@fenshu", pingyu.Fenshu),
                new OleDbParameter("@hdId", pingyu.HdId) };
            // Appending @id after @hdId matches SQL_UPDATE, where "where id=@id" follows the set
            // list. Swapping the order would bind the hdId value to id.
            if (withId) parameters.Add(new OleDbParameter("@id", pingyu.Id));
            return parameters.ToArray();
        }

        private static PingYu Read(DataRow dr)
        {
            // fenshu is read as a string and hdId as an int. A null hdId or id makes
            // Convert.ToInt32 throw, while null text columns come back as empty strings.
            return new PingYu(Convert.ToInt32(dr["id"]), Convert.ToString(dr["xingming"]), Convert.ToString(dr["pingyu"]),
                Convert.ToString(dr["shijian"]), Convert.ToString(dr["fenshu"]), Convert.ToInt32(dr["hdId"]));
        }

        public static int Insert(PingYu pingyu)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(pingyu, false));
        }

        public static int Update(PingYu pingyu)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(pingyu, true));
        }

        public static void Delete(PingYu pingyu)
        {
            // The affected-row count is discarded, so deleting an id that does not exist passes
            // without an error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", pingyu.Id));
        }

        public static PingYu Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no comment has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<PingYu> SelectAll()
        {
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static List<PingYu> SelectAllHDID(int hdId)
        {
            // Returns an empty list, not null, when the hudong row has no comments.
            return DBHelper.ExecuteList(SQL_SELECT_HDID, Read, new OleDbParameter("@hdId", hdId));
        }

        public static bool DeleteBySelect(string keys)
        {
            // For example, "4,9" becomes "delete from pingyu where id in (@id0,@id1)" with the
            // values 4 and 9. The method returns true if at least one row went.
            return DBHelper.DeleteBySelect("pingyu", keys);
        }
    }
}
