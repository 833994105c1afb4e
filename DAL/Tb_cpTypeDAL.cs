/*
 * Keeps the product types in tb_cpType, where each row is an id plus a cpType name. Each method
 * runs one statement through DBHelper, and Parameters and Read translate between Tb_cpType and
 * those two columns. This class has no DeleteBySelect, so rows are removed one at a time through
 * Delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 产品类型 (tb_cpType)
    /// </summary>
    public class Tb_cpTypeDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_cpType(cpType) values(@cpType)";
        private const string SQL_UPDATE = "update tb_cpType set cpType=@cpType where id=@id";
        private const string SQL_DELETE = "delete from tb_cpType where id=@id";
        private const string SQL_SELECT = "select * from tb_cpType where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_cpType";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_cpType tb_cptype, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@cpType", tb_cptype.CpType) };
            // With withId true the array is [@cpType, @id]. That is the set-then-where order
            // SQL_UPDATE expects, because OLE DB ignores the names.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_cptype.Id));
            return parameters.ToArray();
        }

        private static Tb_cpType Read(DataRow dr)
        {
            // A null cpType becomes an empty string. A null id makes Convert.ToInt32 throw.
            return new Tb_cpType(Convert.ToInt32(dr["id"]), Convert.ToString(dr["cpType"]));
        }

        public static int Insert(Tb_cpType tb_cptype)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_cptype, false));
        }

        public static int Update(Tb_cpType tb_cptype)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_cptype, true));
        }

        public static void Delete(Tb_cpType tb_cptype)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_cptype.Id));
        }

        public static Tb_cpType Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no type has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_cpType> SelectAll()
        {
            // Returns every type row, in whatever order the database yields them, or an empty
            // list.
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }
    }
}
