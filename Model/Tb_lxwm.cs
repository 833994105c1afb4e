/*
 * Holds an integer Id and a string LxwmName, defaulting to 0 and the empty string. The
 * two-argument constructor copies both arguments as given, and the properties are plain reads and
 * writes of those fields.
 */
namespace Model
{
    /// <summary>
    /// 联系我们类
    /// </summary>
    public   class Tb_lxwm
    {
        #region 变量
        private int id = 0;
        private string lxwmname = "";
        #endregion

        #region 构造函数
        public Tb_lxwm()
        {
        }

        public Tb_lxwm(int id, string lxwmname)
        {
            this.id = id;
            this.lxwmname = lxwmname;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string LxwmName
        {
            get { return lxwmname; }
            set { lxwmname = value; }
        }
    #endregion
    }
}
