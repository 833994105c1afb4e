using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_moKuaiBLL 的摘要说明
    /// </summary>
    public class Tb_moKuaiBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_mokuai"></param>
        public static void Insert(Model.Tb_moKuai tb_mokuai)
        {
            // Insert returns void while Update returns an int, so only the update result reaches
            // callers.
            DAL.Tb_moKuaiDAL.Insert(tb_mokuai);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_mokuai"></param>
        public static int Update(Model.Tb_moKuai tb_mokuai)
        {
            return DAL.Tb_moKuaiDAL.Update(tb_mokuai);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_mokuai"></param>
        public static void Delete(Model.Tb_moKuai tb_mokuai)
        {
            DAL.Tb_moKuaiDAL.Delete(tb_mokuai);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_moKuai Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.Tb_moKuaiDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_moKuai> SelectAll() {
            // Every call goes to the data layer; nothing is cached in this class.
            return DAL.Tb_moKuaiDAL.SelectAll();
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
            return DAL.Tb_moKuaiDAL.DeleteBySelect(keys);

        }
      
    }
}
