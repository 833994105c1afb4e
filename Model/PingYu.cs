/*
 * Holds one record with an integer Id, four strings (Xingming, Pingyu, Shijian, Fenshu) and a
 * second integer, HdId. Values arrive through the six-argument constructor or the setters, and
 * each property passes straight through to its field.
 */
namespace Model
{
    /// <summary>
    /// 评语类
    /// </summary>
    public   class PingYu
    {
        #region 变量
        private int id = 0;
        private string xingming = "";
        private string pingyu = "";
        private string shijian = "";
        /// <summary>
        /// Fenshu is a string, so no numeric range is enforced; a value such as "abc" is stored as
        /// readily as "90".
        /// </summary>
        private string fenshu = "";
        /// <summary>
        /// HdId is only an integer here; nothing in this class checks it against any other object's
        /// Id, and it stays 0 when the parameterless constructor is used.
        /// </summary>
        private int hdId = 0;
        #endregion

        #region 构造函数
        public PingYu()
        {

        }
        /// <summary>
        /// The argument order puts Fenshu before HdId and Pingyu before Shijian; swapping two of
        /// the string arguments compiles without complaint and stores them in the wrong properties.
        /// </summary>
        public PingYu(int id, string xingming, string pingyu, string shijian, string fenshu, int hdId)
        {
            this.id = id;
            this.xingming = xingming;
            this.pingyu = pingyu;
            this.shijian = shijian;
            this.fenshu = fenshu;
            this.hdId = hdId;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Xingming
        {
            get { return xingming; }
            set { xingming = value; }
        }
        public string Pingyu
        {
            get { return pingyu; }
            set { pingyu = value; }
        }
        public string Shijian
        {
            get { return shijian; }
            set { shijian = value; }
        }
        public string Fenshu
        {
            get { return fenshu; }
            set { fenshu = value; }
        }
        public int HdId
        {
            get { return hdId; }
            set { hdId = value; }
        }
        #endregion
    }
}
