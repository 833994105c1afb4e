/*
 * Holds an integer Id, the strings Mktitle and Mocont, and a type carried twice: as the integer
 * MoType and as the Tb_mkType reference MoType1. The four-argument constructor fills only the
 * first four, so MoType1 stays null until it is set through its property.
 */
namespace Model
{
    /// <summary>
    /// 模块类
    /// </summary>
    public   class Tb_moKuai
    {
        #region 变量
        private Tb_mkType motype1;
        private int id = 0;
        private string mktitle = "";
        private string mocont = "";
        /// <summary>
        /// Nothing ties this integer to MoType1.Id; changing either one leaves the other as it was.
        /// </summary>
        private int motype = 0;
        #endregion

        #region 构造函数
        public Tb_moKuai()
        {
        }

        public Tb_moKuai(int id, string mktitle, string mocont, int motype)
        {
            this.id = id;
            this.mktitle = mktitle;
            this.mocont = mocont;
            this.motype = motype;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Mktitle
        {
            get { return mktitle; }
            set { mktitle = value; }
        }

        public string Mocont
        {
            get { return mocont; }
            set { mocont = value; }
        }

        public int MoType
        {
            get { return motype; }
            set { motype = value; }
        }

        public Tb_mkType MoType1
        {
            get
            {
                return motype1;
            }
            set
            {
                motype1 = value;
            }
        }
        #endregion
    }
}
