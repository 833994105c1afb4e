/*
 * Stores modules in tb_moKuai, each with a title, content and an integer moType. Parameters builds
 * the three values in the insert and update column order, and Read rebuilds a Tb_moKuai from a
 * row. DBHelper runs each statement on its own connection. Bulk deletion takes a comma-separated
 * id string through DBHelper.DeleteBySelect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 模块 (tb_moKuai)
    /// </summary>
    public class Tb_moKuaiDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_moKuai(mktitle,mocont,moType) values(@mktitle,@mocont,@moType)";
        private const string SQL_UPDATE = "update tb_moKuai set mktitle=@mktitle,mocont=@mocont,moType=@moType where id=@id";
        private const string SQL_DELETE = "delete from tb_moKuai where id=@id";
        private const string SQL_SELECT = "select * from tb_moKuai where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_moKuai";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_moKuai tb_mokuai, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@mktitle", tb_mokuai.Mktitle), new OleDbParameter("@mocont", tb_mokuai.Mocont),
                new OleDbParameter("@moType", tb_mokuai.MoType) };
            // @id is appended after @moType to match the where clause at the end of SQL_UPDATE.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_mokuai.Id));
            return parameters.ToArray();
        }

        private static Tb_moKuai Read(DataRow dr)
        {
            // moType and id go through Convert.ToInt32, so a null in either throws
            // InvalidCastException. A null mktitle or mocont becomes an empty string.
            return new Tb_moKuai(Convert.ToInt32(dr["id"]), Convert.ToString(dr["mktitle"]), Convert.ToString(dr["mocont"]),
                Convert.ToInt32(dr["moType"]));
        }

        public static int Insert(Tb_moKuai tb_mokuai)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_mokuai, false));
        }

        public static int Update(Tb_moKuai tb_mokuai)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_mokuai, true));
        }

        public static void Delete(Tb_moKuai tb_mokuai)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_mokuai.Id));
        }

        public static Tb_moKuai Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no module has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_moKuai> SelectAll()
        {
            // No filter on moType is applied; every module comes back.
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static bool DeleteBySelect(string keys)
        {
            // For example, " 6 ,7" is trimmed to 6 and 7 and deletes both ids. The method returns
            // false if no key parses.
            return DBHelper.DeleteBySelect("tb_moKuai", keys);
        }
    }
}
