/*
 * Has the same two fields, Id and CpType, and the same constructors and pass-through properties as
 * Tb_cpType, but it is a separate class, so an object of one cannot be assigned where the other is
 * expected.
 */
namespace Model
{
    public class XiaType
    {
        #region 变量
        private int id = 0;
        private string cptype = "";
        #endregion

        #region 构造函数
        public XiaType()
        {

        }
        public XiaType(int id, string cptype)
        {
            this.id = id;
            this.cptype = cptype;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string CpType
        {
            get { return cptype; }
            set { cptype = value; }
        }
        #endregion
    }
}
