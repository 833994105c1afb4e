/*
 * Stores and fetches rows of the hudong table through DBHelper, and each call opens and closes its
 * own connection. Parameters turns a Hudong into an ordered parameter array for insert and update,
 * and Read turns each result row back into a Hudong. The column lists in the SQL constants,
 * Parameters and Read must therefore change together. Deleting several rows at once goes through
 * DBHelper.DeleteBySelect, which takes a comma-separated key string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 互动 (hudong)
    /// </summary>
    public class HudongDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into hudong(xingming,banji,timu,neirong,shijian) values(@xingming,@banji,@timu,@neirong,@shijian)";
        private const string SQL_UPDATE = "update hudong set xingming=@xingming,banji=@banji,timu=@timu,neirong=@neirong,shijian=@shijian where id=@id";
        private const string SQL_DELETE = "delete from hudong where id=@id";
        private const string SQL_SELECT = "select * from hudong where id=@id";
        private const string SQL_SELECT_ALL = "select * from hudong";
        /// <summary>
        /// There is no order by clause, so the database decides which ten rows come back.
        /// </summary>
        private const string SQL_SELECT_STOP10 = "select top 10 * from hudong";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Hudong hudong, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@xingming", hudong.Xingming), new OleDbParameter("@banji", hudong.Banji),
                new OleDbParameter("@timu", hudong.Timu), new OleDbParameter("@neirong", hudong.Neirong),
                new OleDbParameter("@shijian", hudong.Shijian) };
            // @id goes last because SQL_UPDATE names it last, in its where clause. Insert passes
            // withId false because SQL_INSERT has no @id placeholder.
            if (withId) parameters.Add(new OleDbParameter("@id", hudong.Id));
            return parameters.ToArray();
        }

        private static Hudong Read(DataRow dr)
        {
            // Columns are read by name. A null text column becomes an empty string, while a null
            // id makes Convert.ToInt32 throw InvalidCastException.
            return new Hudong(Convert.ToInt32(dr["id"]), Convert.ToString(dr["xingming"]), Convert.ToString(dr["banji"]),
                Convert.ToString(dr["timu"]), Convert.ToString(dr["neirong"]), Convert.ToString(dr["shijian"]));
        }

        public static int Insert(Hudong hudong)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(hudong, false));
        }

        public static int Update(Hudong hudong)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(hudong, true));
        }

        public static void Delete(Hudong hudong)
        {
            // The affected-row count is discarded. When no row has this id, nothing is deleted and
            // no error is raised.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", hudong.Id));
        }

        public static Hudong Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no row has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Hudong> SelectAll()
        {
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static List<Hudong> SelectAllSTOP10()
        {
            return DBHelper.ExecuteList(SQL_SELECT_STOP10, Read);
        }

        public static bool DeleteBySelect(string keys)
        {
            // Given "3, '7',x", DBHelper binds @id0=3 and @id1=7, skips x, and returns true if at
            // least one row was deleted. A string with no integers returns false without running
            // any query.
            return DBHelper.DeleteBySelect("hudong", keys);
        }
    }
}
