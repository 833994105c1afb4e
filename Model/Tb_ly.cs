/*
 * Holds one record of two integers, Id and Lyid, and nine strings. It is filled either by the
 * eleven-argument constructor or property by property. Each property is a direct pass-through with
 * no validation, and every string starts as the empty string.
 */
namespace Model
{
    /// <summary>
    /// 留言板类
    /// </summary>
    public   class Tb_ly
    {
        #region 变量
        private int id = 0;
        private string lyname = "";
        /// <summary>
        /// LyAge is stored as a string, so no numeric check or range applies to it.
        /// </summary>
        private string lyage = "";
        private string lysex = "";
        private string lycont = "";
        private string lydh = "";
        private string lydz = "";
        private string lyeime = "";
        private string lyyb = "";
        private string lyqq = "";
        /// <summary>
        /// Lyid is separate from Id; the class never compares them or derives one from the other,
        /// so both must be set explicitly.
        /// </summary>
        private int lyid = 0;
        #endregion

        #region 构造函数
        public Tb_ly()
        {

        }
        /// <summary>
        /// Nine string arguments sit between id and lyid in a fixed order; passing two of them
        /// swapped compiles without error and stores the values in the wrong properties.
        /// </summary>
        public Tb_ly(int id, string lyname, string lyage, string lysex, string lycont, string lydh, string lydz, string lyeime, string lyyb, string lyqq,int lyid)
        {
            this.id = id;
            this.lyname = lyname;
            this.lyage = lyage;
            this.lysex = lysex;
            this.lycont = lycont;
            this.lydh = lydh;
            this.lydz = lydz;
            this.lyeime = lyeime;
            this.lyyb = lyyb;
            this.lyqq = lyqq;
            this.lyid = lyid;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string LyName
        {
            get { return lyname; }
            set { lyname = value; }
        }

        public string LyAge
        {
            get { return lyage; }
            set { lyage = value; }
        }

        public string LySex
        {
            get { return lysex; }
            set { lysex = value; }
        }

        public string LyCont
        {
            get { return lycont; }
            set { lycont = value; }
        }

        public string Lydh
        {
            get { return lydh; }
            set { lydh = value; }
        }

        public string LyDZ
        {
            get { return lydz; }
            set { lydz = value; }
        }

        public string LyEime
        {
            get { return lyeime; }
            set { lyeime = value; }
        }
        public string LyYb
        {
            get { return lyyb; }
            set { lyyb = value; }
        }
        public string LyQq
        {
            get { return lyqq; }
            set { lyqq = value; }
        }
        public int Lyid
        {
            get { return lyid; }
            set { lyid = value; }
        }
        #endregion
    }
}
