using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// HudongBLL 的摘要说明
    /// </summary>
    public class HudongBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="hudong"></param>
        public static int Insert(Model.Hudong hudong)
        {
            return DAL.HudongDAL.Insert(hudong);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="hudong"></param>
        public static int Update(Model.Hudong hudong)
        {
            return DAL.HudongDAL.Update(hudong);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="hudong"></param>
        public static void Delete(Model.Hudong hudong)
        {
            DAL.HudongDAL.Delete(hudong);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Hudong Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.HudongDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Hudong> SelectAll() {
            return DAL.HudongDAL.SelectAll();
        }
        /// <summary>
        /// 显示前10条
        /// </summary>
        /// <returns></returns>
        public static List<Model.Hudong> SelectAllSTOP10() {
            // The limit of ten comes from the data layer call; this method does no counting
            // itself.
            return DAL.HudongDAL.SelectAllSTOP10();
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool DeleteBySelect(string keys)
        {
            // The keys string is passed on untouched, and the data layer alone decides whether the
            // batch delete succeeds.
            return DAL.HudongDAL.DeleteBySelect(keys);

        }
    }
}
