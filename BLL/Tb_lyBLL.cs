using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_lyBLL 的摘要说明
    /// </summary>
    public class Tb_lyBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_ly"></param>
        public static  int Insert(Model.Tb_ly tb_ly)
        {
            // Passes the record straight to the data layer and returns whatever that layer
            // returns, unchanged; no value is checked here.
            return DAL.Tb_lyDAL.Insert(tb_ly);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_ly"></param>
        public static  void Update(Model.Tb_ly tb_ly)
        {
             DAL.Tb_lyDAL.Update(tb_ly);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_ly"></param>
        public static void Delete(Model.Tb_ly tb_ly)
        {
            DAL.Tb_lyDAL.Delete(tb_ly);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_ly Select(int id) {
            return DAL.Tb_lyDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_ly> SelectAll(int lyid) {
            // The lyid argument goes through unchanged, so any filtering by it is decided by the
            // data layer alone.
            return DAL.Tb_lyDAL.SelectAll(lyid);
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool DeleteBySelect(string keys)
        {
            // The keys string is not parsed or checked here; its format is set by the data layer.
            return DAL.Tb_lyDAL.DeleteBySelect(keys);

        }
    }
}
