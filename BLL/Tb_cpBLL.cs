using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_cpBLL 的摘要说明
    /// </summary>
    public class Tb_cpBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_cp"></param>
        public static int Insert(Model.Tb_cp tb_cp)
        {
            return DAL.Tb_cpDAL.Insert(tb_cp);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_cp"></param>
        public static int Update(Model.Tb_cp tb_cp)
        {
            return DAL.Tb_cpDAL.Update(tb_cp);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_cp"></param>
        public static void Delete(Model.Tb_cp tb_cp)
        {
            DAL.Tb_cpDAL.Delete(tb_cp);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_cp Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.Tb_cpDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_cp> SelectAll() {
            return DAL.Tb_cpDAL.SelectAll();
        }
        /// <summary>
        /// The string ccjg goes to SelectAllTYPEID unchanged; this class puts no rule on its
        /// content.
        /// </summary>
        public static List<Model.Tb_cp> SelectAllTYPEID(string ccjg)
        {
            return DAL.Tb_cpDAL.SelectAllTYPEID(ccjg);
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
            return DAL.Tb_cpDAL.DeleteBySelect(keys);

        }
    }
}
