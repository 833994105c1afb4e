/*
 * Persists products and downloads in tb_cp through DBHelper. Parameters builds the eight column
 * values in the order the insert and update statements list them, and Read rebuilds a Tb_cp from a
 * row. Those two and the SQL constants must change together. SelectAllTYPEID selects rows by ccjg,
 * the column that holds a download's xiatype id, and it passes that id in as a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 产品/下载 (tb_cp); for a download ccjg holds its xiatype id
    /// </summary>
    public class Tb_cpDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_cp(cpName,ccjg,scjg,cpTupian,cpjj,cpxq,cpLink,cpType) values(@cpName,@ccjg,@scjg,@cpTupian,@cpjj,@cpxq,@cpLink,@cpType)";
        private const string SQL_UPDATE = "update tb_cp set cpName=@cpName,ccjg=@ccjg,scjg=@scjg,cpTupian=@cpTupian,cpjj=@cpjj,cpxq=@cpxq,cpLink=@cpLink,cpType=@cpType where id=@id";
        private const string SQL_DELETE = "delete from tb_cp where id=@id";
        private const string SQL_SELECT = "select * from tb_cp where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_cp";
        private const string SQL_SELECT_TYPEID = "select * from tb_cp where ccjg=@ccjg";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_cp tb_cp, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@cpName", tb_cp.CpName), new OleDbParameter("@ccjg", tb_cp.Ccjg),
                new OleDbParameter("@scjg", tb_cp.Scjg), new OleDbParameter("@cpTupian", tb_cp.CpTupian),
                new OleDbParameter("@cpjj", tb_cp.Cpjj), new OleDbParameter("@cpxq", tb_cp.Cpxq),
                new OleDbParameter("@cpLink", tb_cp.CpLink), new OleDbParameter("@cpType", tb_cp.CpType) };
            // With withId true the array holds the eight column values followed by @id. This
            // matches SQL_UPDATE, whose where clause comes after the set list.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_cp.Id));
            return parameters.ToArray();
        }

        private static Tb_cp Read(DataRow dr)
        {
            // Only id and cpType are converted to int, and a null in either throws
            // InvalidCastException. Null text columns, including ccjg, come back as empty strings.
            return new Tb_cp(Convert.ToInt32(dr["id"]), Convert.ToString(dr["cpName"]), Convert.ToString(dr["ccjg"]),
                Convert.ToString(dr["scjg"]), Convert.ToString(dr["cpTupian"]), Convert.ToString(dr["cpjj"]),
                Convert.ToString(dr["cpxq"]), Convert.ToString(dr["cpLink"]), Convert.ToInt32(dr["cpType"]));
        }

        public static int Insert(Tb_cp tb_cp)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_cp, false));
        }

        public static int Update(Tb_cp tb_cp)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_cp, true));
        }

        public static void Delete(Tb_cp tb_cp)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_cp.Id));
        }

        public static Tb_cp Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no product has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_cp> SelectAll()
        {
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static List<Tb_cp> SelectAllTYPEID(string ccjg)
        {
            // A ccjg that matches no row yields an empty list.
            return DBHelper.ExecuteList(SQL_SELECT_TYPEID, Read, new OleDbParameter("@ccjg", ccjg));
        }

        public static bool DeleteBySelect(string keys)
        {
            // For example, "1, 2" binds @id0=1 and @id1=2 and runs "delete from tb_cp where id in
            // (@id0,@id1)". The result is true if any row was removed.
            return DBHelper.DeleteBySelect("tb_cp", keys);
        }
    }
}
