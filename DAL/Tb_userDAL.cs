/*
 * Reads and writes accounts in tb_user, where the integer userId column holds the account's role
 * rather than its key; the key is id. Parameters binds the eight columns in the insert and update
 * order, and Read maps a row back to a Tb_user. SelectByName looks up accounts by name within one
 * role. Every call goes through DBHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Model;

namespace DAL
{
    /// <summary>
    /// 用户 (tb_user); userId: 1 管理员, 2 会员
    /// </summary>
    public class Tb_userDAL
    {
        #region SQLString
        private const string SQL_INSERT = "insert into tb_user(adminName,adminPass,userId,xingbie,nianling,dizhi,dianhua,jieshao) values(@adminName,@adminPass,@userId,@xingbie,@nianling,@dizhi,@dianhua,@jieshao)";
        private const string SQL_UPDATE = "update tb_user set adminName=@adminName,adminPass=@adminPass,userId=@userId,xingbie=@xingbie,nianling=@nianling,dizhi=@dizhi,dianhua=@dianhua,jieshao=@jieshao where id=@id";
        private const string SQL_DELETE = "delete from tb_user where id=@id";
        private const string SQL_SELECT = "select * from tb_user where id=@id";
        private const string SQL_SELECT_ALL = "select * from tb_user";
        /// <summary>
        /// Name and role must both match, so the same adminName stored under another userId is not
        /// returned.
        /// </summary>
        private const string SQL_SELECT_NAME = "select * from tb_user where adminName=@adminName and userId=@userId";
        #endregion

        /// <summary>
        /// 参数, in the column order of SQL_INSERT and SQL_UPDATE (OLE DB binds by position)
        /// </summary>
        private static OleDbParameter[] Parameters(Tb_user tb_user, bool withId)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter> {
                new OleDbParameter("@adminName", tb_user.AdminName), new OleDbParameter("@adminPass", tb_user.AdminPass),
                new OleDbParameter("@userId", tb_user.UserId), new OleDbParameter("@xingbie", tb_user.Xingbie),
                new OleDbParameter("@nianling", tb_user.Nianling), new OleDbParameter("@dizhi", tb_user.Dizhi),
                new OleDbParameter("@dianhua", tb_user.Dianhua), new OleDbParameter("@jieshao", tb_user.Jieshao) };
            // @id comes ninth, after @jieshao, because SQL_UPDATE puts "where id=@id" after the
            // eight set columns.
            if (withId) parameters.Add(new OleDbParameter("@id", tb_user.Id));
            return parameters.ToArray();
        }

        private static Tb_user Read(DataRow dr)
        {
            // userId and id are read as ints, and a null in either throws. The other columns,
            // nianling included, are read as strings, with null becoming an empty string.
            return new Tb_user(Convert.ToInt32(dr["id"]), Convert.ToString(dr["adminName"]), Convert.ToString(dr["adminPass"]),
                Convert.ToInt32(dr["userId"]), Convert.ToString(dr["xingbie"]), Convert.ToString(dr["nianling"]),
                Convert.ToString(dr["dizhi"]), Convert.ToString(dr["dianhua"]), Convert.ToString(dr["jieshao"]));
        }

        public static int Insert(Tb_user tb_user)
        {
            return DBHelper.ExecuteNonQuery(SQL_INSERT, Parameters(tb_user, false));
        }

        public static int Update(Tb_user tb_user)
        {
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, Parameters(tb_user, true));
        }

        public static void Delete(Tb_user tb_user)
        {
            // The affected-row count is discarded. A missing id deletes nothing and raises no
            // error.
            DBHelper.ExecuteNonQuery(SQL_DELETE, new OleDbParameter("@id", tb_user.Id));
        }

        public static Tb_user Select(int id)
        {
            // The [0] index throws ArgumentOutOfRangeException when no account has this id.
            return DBHelper.ExecuteList(SQL_SELECT, Read, new OleDbParameter("@id", id))[0];
        }

        public static List<Tb_user> SelectAll()
        {
            return DBHelper.ExecuteList(SQL_SELECT_ALL, Read);
        }

        public static List<Tb_user> SelectByName(string name, int userType)
        {
            // The parameters are added as @adminName then @userId, the order they appear in
            // SQL_SELECT_NAME. The list is empty when nothing matches and holds more than one
            // entry if a name repeats within a role.
            return DBHelper.ExecuteList(SQL_SELECT_NAME, Read, new OleDbParameter("@adminName", name), new OleDbParameter("@userId", userType));
        }

        public static bool DeleteBySelect(string keys)
        {
            // For example, "2,3" removes the accounts with ids 2 and 3. It returns true if at
            // least one existed.
            return DBHelper.DeleteBySelect("tb_user", keys);
        }
    }
}
