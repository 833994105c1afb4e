/*
 * Manages news types in tb_xwtype, where each row is an id plus an xwtype name. Parameters and
 * Read convert between Tb_xwtype and those columns, and DBHelper executes every statement. Besides
 * the full list, SQL_SELECT_ALLNOTS returns every type except the row with id 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 新闻类型 (tb_xwtype); type 1 has a page of its own (AddNews)
    /// </summary>
    public class Tb_xwtypeDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_xwtype(xwtype) values(@xwtype)";
        private const string SQL_UPDATE = "update tb_xwtype set xwtype=@xwtype where id=@id";
        private const string SQL_DELETE = "delete from tb_xwtype where id=@id";
        private const string SQL_SELECT = "select * from tb_xwtype where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_xwtype";
        /// <summary>
        /// Excludes only id 1. Every other row, including any added later, is returned.
        /// </summary>
        private const string SQL_SELECT_NOTS = "select * from tb_xwtype where id<>1";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_xwtype tb_xwtype, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@xwtype", tb_xwtype.Xwtype) };
            // With withId true the array is [@xwtype, @id], matching SQL_UPDATE's set then where
            // order.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_xwtype.Id));
            return parameters.ToArray();
        }

        private static Tb_xwtype Read(DataRow dr)
        {
            // A null xwtype becomes an empty string. A null id makes Convert.ToInt32 throw.
            return new Tb_xwtype(Convert.ToInt32(dr["id"]), Convert.ToString(dr["xwtype"]));
        }

        public static int Insert(Tb_xwtype tb_xwtype)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_xwtype, false));
        }

        public static int Update(Tb_xwtype tb_xwtype)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_xwtype, true));
        }

        public static void Delete(Tb_xwtype tb_xwtype)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_xwtype.Id));
        }

        public static Tb_xwtype Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no type has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_xwtype> SelectAll()
        {
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static List<Tb_xwtype> SQL_SELECT_ALLNOTS()
        {
            // If the table holds ids 1, 2 and 3, this returns only the rows for 2 and 3.
            return DBHelper.ExecuteList(SQL_SELECT_NOTS, Read);
        }
    }
}
