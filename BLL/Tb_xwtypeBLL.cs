using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// Tb_xwtypeBLL 的摘要说明
    /// </summary>
    public class Tb_xwtypeBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_xwtype"></param>
        public static int Insert(Model.Tb_xwtype tb_xwtype)
        {
            // Insert returns an int but Update returns void, so only the insert result reaches
            // callers.
            return DAL.Tb_xwtypeDAL.Insert(tb_xwtype);
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_xwtype"></param>
        public static void Update(Model.Tb_xwtype tb_xwtype)
        {
            DAL.Tb_xwtypeDAL.Update(tb_xwtype);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_xwtype"></param>
        public static void Delete(Model.Tb_xwtype tb_xwtype)
        {
            DAL.Tb_xwtypeDAL.Delete(tb_xwtype);
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.Tb_xwtype Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return DAL.Tb_xwtypeDAL.Select(id);
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.Tb_xwtype> SelectAll() {
            return DAL.Tb_xwtypeDAL.SelectAll();
        }
        public static List<Model.Tb_xwtype> SQL_SELECT_ALLNOTS()
        {
            // The name is kept exactly as the data layer method it calls; any filtering comes from
            // that method.
            return DAL.Tb_xwtypeDAL.SQL_SELECT_ALLNOTS();

        }
    }
}
