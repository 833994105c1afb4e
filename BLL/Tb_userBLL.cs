using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_userBLL 的摘要说明
    /// </summary>
    public class Tb_userBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_user"></param>
        public static int Insert(Model.Tb_user tb_user)
        {
            return DAL.Tb_userDAL.Insert(tb_user);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_user"></param>
        public static int Update(Model.Tb_user tb_user)
        {
            // The int from the data layer is returned as is; this class gives it no meaning.
            return DAL.Tb_userDAL.Update(tb_user);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_user"></param>
        public static void Delete(Model.Tb_user tb_user)
        {
            DAL.Tb_userDAL.Delete(tb_user);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_user Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.Tb_userDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary> 
        /// <returns></returns>
        public static List<Model.Tb_user> SelectAll() {
            return DAL.Tb_userDAL.SelectAll();
        }
        /// <summary>
        /// 按姓名查询
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static List<Model.Tb_user> SelectByName(string name, int userType)
        {
            // Both name and userType are forwarded unchanged; matching by either is done only in
            // the data layer.
            return DAL.Tb_userDAL.SelectByName(name, userType);
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static bool DeleteBySelect(string keys)
        {
            // The keys string is not parsed or checked here; its format is set by the data layer.
            return DAL.Tb_userDAL.DeleteBySelect(keys);

        }
    }
}
