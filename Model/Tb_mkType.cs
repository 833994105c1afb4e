/*
 * Pairs an integer Id with a string MokTypeName and serves as the type of Tb_moKuai.MoType1.
 * Values come from the two-argument constructor or the setters, which store them unchanged, with 0
 * and "" as defaults.
 */
namespace Model
{
    /// <summary>
    /// 模块类型类
    /// </summary>
    public    class Tb_mkType
    {
        #region 变量
        private int id = 0;
        private string moktypename = "";
        #endregion

        #region 构造函数
        public Tb_mkType()
        {
        }

        public Tb_mkType(int id, string moktypename)
        {
            this.id = id;
            this.moktypename = moktypename;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string MokTypeName
        {
            get { return moktypename; }
            set { moktypename = value; }
        }
    #endregion
    }
}
