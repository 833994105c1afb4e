using System.Collections.Generic;
using Model;
using DAL;

namespace BLL
{
    /// <summary>
    /// XiatypeBLL 的摘要说明
    /// </summary>
    public class XiatypeBLL
    {
        /// <summary>
        /// 信息插入
        /// </summary>
        /// <param name="tb_cptype"></param>
        public static  void Insert(Model.XiaType tb_cptype)
        {
             // Insert returns nothing here, so a caller cannot learn a new id or row count through
             // this class.
             XiatypeDAL.Insert(tb_cptype); 
        }
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="tb_cptype"></param>
        public static  void Update(Model.XiaType tb_cptype)
        {
             XiatypeDAL.Update(tb_cptype);
        }
        /// <summary>
        /// 信息删除
        /// </summary>
        /// <param name="tb_cptype"></param>
        public static void Delete(Model.XiaType tb_cptype)
        {
            XiatypeDAL.Delete(tb_cptype);  
        }
        /// <summary>
        /// 查询单条信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Model.XiaType Select(int id) {
            // No null check is made, so a caller must handle whatever the data layer gives for an
            // unknown id.
            return XiatypeDAL.Select(id);  
        }
        /// <summary>
        /// 显示全部
        /// </summary>
        /// <returns></returns>
        public static List<Model.XiaType> SelectAll() {
            // Every call goes to the data layer; nothing is cached in this class.
            return XiatypeDAL.SelectAll();  
        }
    }
}
