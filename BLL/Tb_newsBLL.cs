using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_newsBLL 的摘要说明
    /// </summary>
    public class Tb_newsBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_news"></param>
        public static int Insert(Model.Tb_news tb_news)
        {
            return DAL.Tb_newsDAL.Insert(tb_news);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_news"></param>
        public static int Update(Model.Tb_news tb_news)
        {
            return DAL.Tb_newsDAL.Update(tb_news);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_news"></param>
        public static void Delete(Model.Tb_news tb_news)
        {
            DAL.Tb_newsDAL.Delete(tb_news);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_news Select(int id) {
            return DAL.Tb_newsDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_news> SelectAllS(int newsType) {
            // SelectAllS, SelectAllSS, SelectAllTYPE and SelectAllTOP5 all take a newsType and
            // pass it on unchanged; what sets them apart is decided only by the data layer.
            return DAL.Tb_newsDAL.SelectAllS(newsType);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_news> SelectAll()
        {
            // Unlike SelectAllS, this takes no type argument.
            return DAL.Tb_newsDAL.SelectAll();
        }
        /// <summary>
        /// 通过新闻类型查询新闻
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Model.Tb_news> SelectAllSS(int newsType)
        {
            // This method and SelectAllTYPE have the same summary, but they call different data
            // methods, so they are not interchangeable.
            return DAL.Tb_newsDAL.SelectAllSS(newsType);
        }
        /// <summary>
        /// 通过新闻类型查询新闻
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Model.Tb_news> SelectAllTYPE(int newsType)
        {
            return DAL.Tb_newsDAL.SelectAllTYPE(newsType);
        }
        /// <summary>
        /// 通过新闻类型查询新闻
        /// </summary>
        /// <param name="newsType"></param>
        /// <returns></returns>
        public static List<Model.Tb_news> SelectAllTOP5(int newsType)
        {
            // The limit of five comes from the data layer call; this method does no counting
            // itself.
            return DAL.Tb_newsDAL.SelectAllTOP5(newsType);
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool DeleteBySelect(string keys)
        {
            // The keys string is not parsed or checked here; its format is set by the data layer.
            return DAL.Tb_newsDAL.DeleteBySelect(keys);

        }
    }
}
