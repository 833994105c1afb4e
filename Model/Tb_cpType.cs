/*
 * Pairs an integer Id with a string CpType and serves as the type of Tb_cp.CpType1. Objects are
 * filled through the two-argument constructor or the setters, which store values without checks;
 * the defaults are 0 and "".
 */
namespace Model
{
    /// <summary>
    /// 菜谱类型类
    /// </summary>
    public    class Tb_cpType
    {
        #region 变量
        private int id = 0;
        private string cptype = "";
        #endregion

        #region 构造函数
        public Tb_cpType()
        {

        }
        public Tb_cpType(int id, string cptype)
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
