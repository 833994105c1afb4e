/*
 * Keeps the download types in xiatype, where each row is an id plus a cptype name. Tb_cp rows that
 * are downloads refer to these ids through their ccjg column. Parameters and Read convert between
 * XiaType and the two columns, and DBHelper runs each statement. This class has no bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 下载类型 (xiatype)
    /// </summary>
    public class XiatypeDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into xiatype(cptype) values(@cptype)";
        private const string SQL_UPDATE = "update xiatype set cptype=@cptype where id=@id";
        private const string SQL_DELETE = "delete from xiatype where id=@id";
        private const string SQL_SELECT = "select * from xiatype where id=@id";
        private const string SQL_SELECT_ALL = "select * from xiatype";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(XiaType xiatype, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@cptype", xiatype.CpType) };
            // With withId true the order is [@cptype, @id], matching SQL_UPDATE, whose where
            // clause follows the set clause.
            if (withId) parameters.Add(new OleDbParameter("@id", xiatype.Id));
            return parameters.ToArray();
        }

        private static XiaType Read(DataRow dr)
        {
            // A null cptype becomes an empty string. A null id makes Convert.ToInt32 throw.
            return new XiaType(Convert.ToInt32(dr["id"]), Convert.ToString(dr["cptype"]));
        }

        public static int Insert(XiaType xiatype)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(xiatype, false));
        }

        public static int Update(XiaType xiatype)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(xiatype, true));
        }

        public static void Delete(XiaType xiatype)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", xiatype.Id));
        }

        public static XiaType Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no type has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<XiaType> SelectAll()
        {
            // Returns every download type, or an empty list when the table is empty.
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }
    }
}
