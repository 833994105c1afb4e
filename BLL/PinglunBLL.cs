using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// PinglunBLL 的摘要说明
    /// </summary>
    public class PinglunBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="pingyu"></param>
        public static int Insert(Model.PingYu pingyu)
        {
            // The comment record is PingYu while the data class is PinglunDAL; both names are used
            // as they stand.
            return DAL.PinglunDAL.Insert(pingyu);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="pingyu"></param>
        public static int Update(Model.PingYu pingyu)
        {
            return DAL.PinglunDAL.Update(pingyu);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="pingyu"></param>
        public static void Delete(Model.PingYu pingyu)
        {
            DAL.PinglunDAL.Delete(pingyu);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.PingYu Select(int id) {
            return DAL.PinglunDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.PingYu> SelectAll() {
            return DAL.PinglunDAL.SelectAll();
        }

        /// <summary>
        /// The typeId argument goes to SelectAllHDID unchanged, and any filtering by it is done by
        /// the data layer.
        /// </summary>
        public static List<Model.PingYu> SelectAllHDID(int typeId)
        {
            return DAL.PinglunDAL.SelectAllHDID(typeId);
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool DeleteBySelect(string keys)
        {
            // The keys string is not parsed or checked here; its format is set by the data layer.
            return DAL.PinglunDAL.DeleteBySelect(keys);

        }
    }
}
