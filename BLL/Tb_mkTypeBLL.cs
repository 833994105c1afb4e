using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_mkTypeBLL 的摘要说明
    /// </summary>
    public class Tb_mkTypeBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_mktype"></param>
        public static void Insert(Model.Tb_mkType tb_mktype)
        {
            // Insert, update and delete return nothing here, so their outcome cannot be seen
            // through this class.
            DAL.Tb_mkTypeDAL.Insert(tb_mktype);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_mktype"></param>
        public static void Update(Model.Tb_mkType tb_mktype)
        {
            DAL.Tb_mkTypeDAL.Update(tb_mktype);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_mktype"></param>
        public static void Delete(Model.Tb_mkType tb_mktype)
        {
            DAL.Tb_mkTypeDAL.Delete(tb_mktype);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_mkType Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.Tb_mkTypeDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_mkType> SelectAll() {
            // Every call goes to the data layer; nothing is cached in this class.
            return DAL.Tb_mkTypeDAL.SelectAll();
        }
    }
}
