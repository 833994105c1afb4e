/*
 * Reads and writes the contact entries in tb_lxwm, where each row holds an id and a single
 * lxwmName value. Parameters and Read convert between Tb_lxwm and those columns. Every statement
 * runs through DBHelper, and each call uses its own connection. Bulk deletes take a
 * comma-separated id string and are passed on to DBHelper.DeleteBySelect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 联系我们 (tb_lxwm)
    /// </summary>
    public class Tb_lxwmDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_lxwm(lxwmName) values(@lxwmName)";
        private const string SQL_UPDATE = "update tb_lxwm set lxwmName=@lxwmName where id=@id";
        private const string SQL_DELETE = "delete from tb_lxwm where id=@id";
        private const string SQL_SELECT = "select * from tb_lxwm where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_lxwm";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_lxwm tb_lxwm, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@lxwmName", tb_lxwm.LxwmName) };
            // @id follows @lxwmName because SQL_UPDATE binds the set value first and the where
            // value second.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_lxwm.Id));
            return parameters.ToArray();
        }

        private static Tb_lxwm Read(DataRow dr)
        {
            // A null lxwmName reads back as an empty string. A null id makes Convert.ToInt32
            // throw.
            return new Tb_lxwm(Convert.ToInt32(dr["id"]), Convert.ToString(dr["lxwmName"]));
        }

        public static int Insert(Tb_lxwm tb_lxwm)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_lxwm, false));
        }

        public static int Update(Tb_lxwm tb_lxwm)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_lxwm, true));
        }

        public static void Delete(Tb_lxwm tb_lxwm)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_lxwm.Id));
        }

        public static Tb_lxwm Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no entry has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_lxwm> SelectAll()
        {
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static bool DeleteBySelect(string keys)
        {
            // Keys that do not parse as integers, such as "a" in "5,a", are skipped. If none
            // parse, the method returns false without touching the table.
            return DBHelper.DeleteBySelect("tb_lxwm", keys);
        }
    }
}
