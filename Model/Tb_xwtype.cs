/*
 * Pairs an integer Id with a string Xwtype, which start as 0 and the empty string. The
 * two-argument constructor overwrites both with its arguments, and the properties store and return
 * them unchanged.
 */
namespace Model
{
    /// <summary>
    /// 校务信息类
    /// </summary>
    public class Tb_xwtype
    {
        #region 变量
        private int id = 0;
        private string xwtype = "";
        #endregion

        #region 构造函数
        public Tb_xwtype()
        {

        }
        public Tb_xwtype(int id, string xwtype)
        {
            this.id = id;
            this.xwtype = xwtype;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Xwtype
        {
            get { return xwtype; }
            set { xwtype = value; }
        }
        #endregion
    }
}
