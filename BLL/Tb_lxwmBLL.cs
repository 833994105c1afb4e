using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_lxwmBLL 的摘要说明
    /// </summary>
    public class Tb_lxwmBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_lxwm"></param>
        public static void Insert(Model.Tb_lxwm tb_lxwm)
        {
            // Insert returns void here, while Update returns an int, so only an update's result
            // reaches the caller.
            DAL.Tb_lxwmDAL.Insert(tb_lxwm);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_lxwm"></param>
        public static int Update(Model.Tb_lxwm tb_lxwm)
        {
            // The int from the data layer is returned as is; this class gives it no meaning.
            return DAL.Tb_lxwmDAL.Update(tb_lxwm);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_lxwm"></param>
        public static void Delete(Model.Tb_lxwm tb_lxwm)
        {
            DAL.Tb_lxwmDAL.Delete(tb_lxwm);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_lxwm Select(int id) {
            return DAL.Tb_lxwmDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_lxwm> SelectAll() {
            // Every call goes to the data layer; nothing is cached in this class.
            return DAL.Tb_lxwmDAL.SelectAll();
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
            return DAL.Tb_lxwmDAL.DeleteBySelect(keys);

        }
    }
}
