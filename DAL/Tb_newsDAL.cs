/*
 * Reads and writes rows of the tb_news table through DBHelper and maps each row to a Tb_news
 * model. Every method is static and keeps no state: it builds OleDb parameters, hands one of the
 * SQL constants to DBHelper.ExecuteNonQuery or DBHelper.ExecuteTable, and for reads copies the six
 * columns of each DataRow into a new Tb_news. Row limits and type filters live in the constants,
 * not in the methods. DeleteBySelect is the one method that builds its SQL at run time, from a
 * comma-separated list of ids.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Model;

namespace DAL
{
    public class Tb_newsDAL
    {
        #region SQLString
        /// <summary>
        /// OleDb binds parameters by position rather than by name, so the placeholders here must
        /// stay in the same order as the parameter arrays built in Insert and Update.
        /// </summary>
        private const string SQL_INSERT = "insert into tb_news(newsTitle,newsCout,newLink,newsType,newsTime) values(@newsTitle,@newsCout,@newLink,@newsType,@newsTime)";
        private const string SQL_UPDATE = "update tb_news set newsTitle=@newsTitle,newsCout=@newsCout,newLink=@newLink,newsType=@newsType,newsTime=@newsTime where id=@id";
        private const string SQL_DELETE = "delete from tb_news where id=@id";
        private const string SQL_SELECT = "select * from tb_news where id=@id";
        /// <summary>
        /// The type 3 is written into the text and at most 5 rows come back; with no ORDER BY, the
        /// database picks which matching rows fill the limit.
        /// </summary>
        private const string SQL_SELECT_ALL = "select top 5 * from tb_news where newsType=3";
        /// <summary>
        /// Same shape as the constant above, but the type is a parameter and the limit is 8 rows.
        /// </summary>
        private const string SQL_SELECT_ALLs = "select top 8 * from tb_news where newsType=@newsType";
        /// <summary>
        /// No row limit, so every row of the given type is returned; SelectAllSS and SelectAllTYPE
        /// both run this text.
        /// </summary>
        private const string SQL_SELECT_TYPE = "select * from tb_news where newsType=@newsType";
        /// <summary>
        /// TOP 4 caps the result at four rows, whatever the constant's name says.
        /// </summary>
        private const string SQL_SELECT_ALLTOP5 = "select top 4 * from tb_news where newsType=@newsType";
        #endregion
        

        #region 插入
        /// <summary>
        ///  插入资讯类型的表
        /// </summary>
        /// <param name="tb_news"></param>
        public static int Insert(Tb_news tb_news)
        {
            // Id is not among the parameters, so whatever Tb_news.Id holds is ignored on insert.
            // newsTime is bound as VarChar, so the time is stored as whatever text the model
            // holds.
            OleDbParameter[] parameters ={
                                         new OleDbParameter{ ParameterName="@newsTitle",OleDbType=OleDbType.VarChar,Value=tb_news.NewsTitle },
                                         new OleDbParameter{ ParameterName="@newsCout",OleDbType=OleDbType.VarChar,Value=tb_news.NewsCout },
                                         new OleDbParameter{ ParameterName="@newLink",OleDbType=OleDbType.VarChar,Value=tb_news.NewLink},
                                         new OleDbParameter{ ParameterName="@newsType",OleDbType=OleDbType.Integer,Value=tb_news.NewsType },
                                         new OleDbParameter{ ParameterName="@newsTime",OleDbType=OleDbType.VarChar,Value=tb_news.NewsTime}
                                     };
            // This returns the affected-row count from ExecuteNonQuery, which is 1 for a
            // successful single-row insert.
            return DBHelper.ExecuteNonQuery(SQL_INSERT, parameters);
        }
        #endregion


        #region 修改
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="tb_news"></param>
        public static int Update(Tb_news tb_news)
        {
            // The order matches SQL_UPDATE: the five SET values first, then the id for the WHERE
            // clause. Reordering them would write values into the wrong columns. If no row has
            // this id, the returned count is 0 and nothing changes.
            OleDbParameter[] parameters ={
                                         new OleDbParameter{ ParameterName="@newsTitle",OleDbType=OleDbType.VarChar,Value=tb_news.NewsTitle },
                                         new OleDbParameter{ ParameterName="@newsCout",OleDbType=OleDbType.VarChar,Value=tb_news.NewsCout },
                                         new OleDbParameter{ ParameterName="@newLink",OleDbType=OleDbType.VarChar,Value=tb_news.NewLink},
                                         new OleDbParameter{ ParameterName="@newsType",OleDbType=OleDbType.Integer,Value=tb_news.NewsType },
                                         new OleDbParameter{ ParameterName="@newsTime",OleDbType=OleDbType.VarChar,Value=tb_news.NewsTime},
                                         new OleDbParameter{ ParameterName="@id",OleDbType=OleDbType.Integer,Value=tb_news.Id },
                                     };
            return DBHelper.ExecuteNonQuery(SQL_UPDATE, parameters);
        }
        #endregion

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="tb_news"></param>
        public static void Delete(Tb_news tb_news)
        {
            // Only Id is read from the model; the other fields play no part in the delete.
            OleDbParameter[] parameters ={
                          new OleDbParameter{ ParameterName="@id",OleDbType=OleDbType.Integer,Value=tb_news.Id }
                      };

            // The affected-row count is discarded, so callers cannot tell whether a row with that
            // id existed.
            DBHelper.ExecuteNonQuery(SQL_DELETE, parameters);
        }



        #region 查找
        /// <summary>
        /// 通过标识查找 返回一条记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Tb_news Select(int id)
        {
            OleDbParameter[] parameters =
               {
                    new OleDbParameter{ParameterName="@id",OleDbType=OleDbType.Integer,Value=id}
               };
            DataTable dt = DBHelper.ExecuteTable(SQL_SELECT, parameters);
            // When no row matches the id, Rows is empty and indexing 0 throws
            // IndexOutOfRangeException instead of returning null.
            DataRow dr = dt.Rows[0];
            Tb_news tb_news = new Tb_news();
            // Convert.ToString turns a DBNull column into an empty string, but Convert.ToInt32 on
            // DBNull throws. A null id or newsType column therefore ends the read with an
            // exception.
            tb_news.Id = Convert.ToInt32(dr["id"]);
            tb_news.NewsTitle = Convert.ToString(dr["newsTitle"]);
            tb_news.NewsCout = Convert.ToString(dr["newsCout"]);
            tb_news.NewLink = Convert.ToString(dr["newLink"]);
            tb_news.NewsType = Convert.ToInt32(dr["newsType"]);
            tb_news.NewsTime = Convert.ToString(dr["newsTime"]);
            return tb_news;
        }
        #endregion


        #region 查找所有
        /// <summary>
        /// 查找所有
        /// </summary>
        /// <returns></returns>
        public static List<Tb_news> SelectAll()
        {
            // This query has no parameters, so the overload of ExecuteTable without a parameter
            // array is called.
            DataTable dt = DBHelper.ExecuteTable(SQL_SELECT_ALL);
            List<Tb_news> tb_newsList=new List<Tb_news>();
            // An empty result gives an empty list, not null.
            foreach (DataRow dr in dt.Rows)
            {
                // This six-column mapping is repeated in every read method, so a column added to
                // tb_news must be copied into each one.
                Tb_news tb_news = new Tb_news();
                tb_news.Id = Convert.ToInt32(dr["id"]);
                tb_news.NewsTitle = Convert.ToString(dr["newsTitle"]);
                tb_news.NewsCout = Convert.ToString(dr["newsCout"]);
                tb_news.NewLink = Convert.ToString(dr["newLink"]);
                tb_news.NewsType = Convert.ToInt32(dr["newsType"]);
                tb_news.NewsTime = Convert.ToString(dr["newsTime"]);
                tb_newsList.Add(tb_news);
            }
             
            return tb_newsList;
        }
        #endregion

        #region 查找所有s
        /// <summary>
        /// 通过新闻类型查找
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Tb_news> SelectAllS(int newsType)
        {
            OleDbParameter[] parameters ={
                                            new OleDbParameter{ParameterName="@newsType",OleDbType=OleDbType.Integer,Value=newsType }
                                     };
            // At most 8 rows of the requested type come back.
            DataTable dt = DBHelper.ExecuteTable(SQL_SELECT_ALLs, parameters);
            List<Tb_news> tb_newsList = new List<Tb_news>();
            foreach (DataRow dr in dt.Rows)
            {
                Tb_news tb_news = new Tb_news();
                tb_news.Id = Convert.ToInt32(dr["id"]);
                tb_news.NewsTitle = Convert.ToString(dr["newsTitle"]);
                tb_news.NewsCout = Convert.ToString(dr["newsCout"]);
                tb_news.NewLink = Convert.ToString(dr["newLink"]);
                tb_news.NewsType = Convert.ToInt32(dr["newsType"]);
                tb_news.NewsTime = Convert.ToString(dr["newsTime"]);
                tb_newsList.Add(tb_news);
            }

            return tb_newsList;
        }
        #endregion
        #region 查找所有s
        /// <summary>
        /// 通过新闻类型查找
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Tb_news> SelectAllSS(int newsType)
        {
            OleDbParameter[] parameters ={
                                            new OleDbParameter{ParameterName="@newsType",OleDbType=OleDbType.Integer,Value=newsType }
                                     };
            // Runs the same SQL with the same parameter as SelectAllTYPE, so the two methods
            // return the same rows.
            DataTable dt = DBHelper.ExecuteTable(SQL_SELECT_TYPE, parameters);
            List<Tb_news> tb_newsList = new List<Tb_news>();
            foreach (DataRow dr in dt.Rows)
            {
                Tb_news tb_news = new Tb_news();
                tb_news.Id = Convert.ToInt32(dr["id"]);
                tb_news.NewsTitle = Convert.ToString(dr["newsTitle"]);
                tb_news.NewsCout = Convert.ToString(dr["newsCout"]);
                tb_news.NewLink = Convert.ToString(dr["newLink"]);
                tb_news.NewsType = Convert.ToInt32(dr["newsType"]);
                tb_news.NewsTime = Convert.ToString(dr["newsTime"]);
                tb_newsList.Add(tb_news);
            }

            return tb_newsList;
        }
        #endregion

        #region 查找所有新闻类型
        /// <summary>
        /// 通过新闻类型查找
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Tb_news> SelectAllTYPE(int newsType)
        {
            OleDbParameter[] parameters ={
                                            new OleDbParameter{ParameterName="@newsType",OleDbType=OleDbType.Integer,Value=newsType }
                                     };
            // Returns every row of the type, with no limit.
            DataTable dt = DBHelper.ExecuteTable(SQL_SELECT_TYPE, parameters);
            List<Tb_news> tb_newsList = new List<Tb_news>();
            foreach (DataRow dr in dt.Rows)
            {
                Tb_news tb_news = new Tb_news();
                tb_news.Id = Convert.ToInt32(dr["id"]);
                tb_news.NewsTitle = Convert.ToString(dr["newsTitle"]);
                tb_news.NewsCout = Convert.ToString(dr["newsCout"]);
                tb_news.NewLink = Convert.ToString(dr["newLink"]);
                tb_news.NewsType = Convert.ToInt32(dr["newsType"]);
                tb_news.NewsTime = Convert.ToString(dr["newsTime"]);
                tb_newsList.Add(tb_news);
            }

            return tb_newsList;
        }
        #endregion

        #region 查找所有前台新闻类型
        /// <summary>
        /// 通过新闻类型查找前几条
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Tb_news> SelectAllTOP5(int newsType)
        {
            OleDbParameter[] parameters ={
                                            new OleDbParameter{ParameterName="@newsType",OleDbType=OleDbType.Integer,Value=newsType }
                                     };
            // Limited to four rows by SQL_SELECT_ALLTOP5, even though the method name says 5.
            DataTable dt = DBHelper.ExecuteTable(SQL_SELECT_ALLTOP5, parameters);
            List<Tb_news> tb_newsList = new List<Tb_news>();
            foreach (DataRow dr in dt.Rows)
            {
                Tb_news tb_news = new Tb_news();
                tb_news.Id = Convert.ToInt32(dr["id"]);
                tb_news.NewsTitle = Convert.ToString(dr["newsTitle"]);
                tb_news.NewsCout = Convert.ToString(dr["newsCout"]);
                tb_news.NewLink = Convert.ToString(dr["newLink"]);
                tb_news.NewsType = Convert.ToInt32(dr["newsType"]);
                tb_news.NewsTime = Convert.ToString(dr["newsTime"]);
                tb_newsList.Add(tb_news);
            }

            return tb_newsList;
        }
        #endregion


        #region 删除选择的新闻
        /// <summary>
        /// 删除选择的新闻
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool DeleteBySelect(string keys)
        {
            // Ids are kept as text re-rendered from parsed ints, so only digits and minus signs
            // reach the concatenated SQL below.
            List<string> ids = new List<string>();
            // A null keys string is treated as empty. Splitting "" yields one empty element, which
            // fails to parse.
            foreach (string key in (keys ?? string.Empty).Split(','))
            {
                int id;
                // Spaces and single quotes are trimmed from both ends of each piece, so quoted
                // lists still parse. For example, "3, '7',x,12" gives 3, 7 and 12, while "x" fails
                // to parse and is skipped.
                if (int.TryParse(key.Trim(' ', '\''), out id))
                {
                    ids.Add(id.ToString());
                }
            }
            // When nothing parses, no SQL runs and the method returns false.
            if (ids.Count == 0)
            {
                return false;
            }
            // For the example above this builds "delete from tb_news where id in (3,7,12)". A
            // repeated id simply appears twice in the list.
            string sql = "delete from tb_news where id in (" + string.Join(",", ids) + ")";
            // Returns true when at least one row was deleted; ids that match no row do not add to
            // the count.
            return DBHelper.ExecuteNonQuery(sql) > 0;
        }
        #endregion
    }
}
