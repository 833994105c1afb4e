/*
 * Manages module types in tb_mkType, where each row is an id plus a mokTypeName. Parameters and
 * Read map between Tb_mkType and those columns, and DBHelper executes every statement. There is no
 * bulk delete here, so removal goes through Delete one row at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 模块类型 (tb_mkType)
    /// </summary>
    public class Tb_mkTypeDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_mkType(mokTypeName) values(@mokTypeName)";
        private const string SQL_UPDATE = "update tb_mkType set mokTypeName=@mokTypeName where id=@id";
        private const string SQL_DELETE = "delete from tb_mkType where id=@id";
        private const string SQL_SELECT = "select * from tb_mkType where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_mkType";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_mkType tb_mktype, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@mokTypeName", tb_mktype.MokTypeName) };
            // With withId true the order is [@mokTypeName, @id], which matches SQL_UPDATE's set
            // then where.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_mktype.Id));
            return parameters.ToArray();
        }

        private static Tb_mkType Read(DataRow dr)
        {
            // A null mokTypeName reads back as an empty string. A null id makes Convert.ToInt32
            // throw.
            return new Tb_mkType(Convert.ToInt32(dr["id"]), Convert.ToString(dr["mokTypeName"]));
        }

        public static int Insert(Tb_mkType tb_mktype)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_mktype, false));
        }

        public static int Update(Tb_mkType tb_mktype)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_mktype, true));
        }

        public static void Delete(Tb_mkType tb_mktype)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_mktype.Id));
        }

        public static Tb_mkType Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no type has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_mkType> SelectAll()
        {
            // Returns all type rows, or an empty list when the table is empty.
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }
    }
}
