/*
 * Stores form submissions in tb_ly, and the lyid column separates the kinds of entry. Parameters
 * binds ten values in the column order of the insert and update statements, and Read maps a row
 * back to a Tb_ly. Those two and the SQL constants must stay aligned. SelectAll takes a lyid, so a
 * caller always sees one kind of entry at a time, never the whole table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 留言 (tb_ly); lyid: 1 留言, 2 招聘, 3 招生报名
    /// </summary>
    public class Tb_lyDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_ly(lyName,lyAge,lySex,lyCont,lydh,lydz,lyEime,lyYb,lyQq,lyid) values(@lyName,@lyAge,@lySex,@lyCont,@lydh,@lydz,@lyEime,@lyYb,@lyQq,@lyid)";
        private const string SQL_UPDATE = "update tb_ly set lyName=@lyName,lyAge=@lyAge,lySex=@lySex,lyCont=@lyCont,lydh=@lydh,lydz=@lydz,lyEime=@lyEime,lyYb=@lyYb,lyQq=@lyQq,lyid=@lyid where id=@id";
        private const string SQL_DELETE = "delete from tb_ly where id=@id";
        private const string SQL_SELECT = "select * from tb_ly where id=@id";
        /// <summary>
        /// Filters by lyid even though the constant is named SQL_SELECT_ALL. Any change here alters
        /// what SelectAll returns.
        /// </summary>
        private const string SQL_SELECT_ALL = "select * from tb_ly where lyid=@lyid";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_ly tb_ly, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@lyName", tb_ly.LyName), new OleDbParameter("@lyAge", tb_ly.LyAge),
                new OleDbParameter("@lySex", tb_ly.LySex), new OleDbParameter("@lyCont", tb_ly.LyCont),
                new OleDbParameter("@lydh", tb_ly.Lydh), new OleDbParameter("@lydz", tb_ly.LyDZ),
                new OleDbParameter("@lyEime", tb_ly.LyEime), new OleDbParameter("@lyYb", tb_ly.LyYb),
                new OleDbParameter("@lyQq", tb_ly.LyQq), new OleDbParameter("@lyid", tb_ly.Lyid) };
            // @id is the eleventh value, after @lyid, matching the where clause at the end of
            // SQL_UPDATE.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_ly.Id));
            return parameters.ToArray();
        }

        private static Tb_ly Read(DataRow dr)
        {
            // lyAge is read as a string and lyid as an int. A null lyid or id throws
            // InvalidCastException, and null text columns become empty strings.
            return new Tb_ly(Convert.ToInt32(dr["id"]), Convert.ToString(dr["lyName"]), Convert.ToString(dr["lyAge"]),
                Convert.ToString(dr["lySex"]), Convert.ToString(dr["lyCont"]), Convert.ToString(dr["lydh"]),
                Convert.ToString(dr["lydz"]), Convert.ToString(dr["lyEime"]), Convert.ToString(dr["lyYb"]),
                Convert.ToString(dr["lyQq"]), Convert.ToInt32(dr["lyid"]));
        }

        public static int Insert(Tb_ly tb_ly)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_ly, false));
        }

        public static int Update(Tb_ly tb_ly)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_ly, true));
        }

        public static void Delete(Tb_ly tb_ly)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_ly.Id));
        }

        public static Tb_ly Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no entry has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_ly> SelectAll(int lyid)
        {
            // For example, a lyid of 2 returns only the rows stored with lyid 2. A kind with no
            // rows gives an empty list.
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read, new OleDbParameter("@lyid", lyid));
        }

        public static bool DeleteBySelect(string keys)
        {
            // For example, "'8','12'" has its quotes trimmed and deletes ids 8 and 12. The result
            // is true if either row existed.
            return DBHelper.DeleteBySelect("tb_ly", keys);
        }
    }
}
