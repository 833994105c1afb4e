using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_cpTypeBLL 的摘要说明
    /// </summary>
    public class Tb_cpTypeBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_cptype"></param>
        public static void Insert(Model.Tb_cpType tb_cptype)
        {
            // Insert, update and delete return nothing here, so their outcome cannot be seen
            // through this class.
            DAL.Tb_cpTypeDAL.Insert(tb_cptype);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_cptype"></param>
        public static void Update(Model.Tb_cpType tb_cptype)
        {
            DAL.Tb_cpTypeDAL.Update(tb_cptype);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_cptype"></param>
        public static void Delete(Model.Tb_cpType tb_cptype)
        {
            DAL.Tb_cpTypeDAL.Delete(tb_cptype);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_cpType Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.Tb_cpTypeDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_cpType> SelectAll() {
            // Every call goes to the data layer; nothing is cached in this class.
            return DAL.Tb_cpTypeDAL.SelectAll();
        }
    }
}
