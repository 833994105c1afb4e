/*
 * Holds one record of six values: an integer Id and five strings, Xingming, Banji, Timu, Neirong
 * and Shijian. An object is filled either by the six-argument constructor or by setting properties
 * one at a time after the parameterless constructor. Each property just reads or writes its
 * backing field, with no checks or conversions.
 */
namespace Model
{
    /// <summary>
    /// 互动类
    /// </summary>
    public  class Hudong
    {
        #region 变量
        /// <summary>
        /// Every field starts at 0 or the empty string, so an object built with the parameterless
        /// constructor returns "" rather than null from each string property until a setter assigns
        /// something else.
        /// </summary>
        private int id = 0;
        private string xingming = "";
        private string banji = "";
        private string timu = "";
        private string neirong = "";
        private string shijian = "";
        #endregion

        #region 构造函数
        public Hudong()
        {
        }

        /// <summary>
        /// Copies each argument into its field as given; a null argument replaces the empty-string
        /// default with null.
        /// </summary>
        public Hudong(int id, string xingming, string banji, string timu, string neirong, string shijian)
        {
            this.id = id;
            this.xingming = xingming;
            this.banji = banji;
            this.timu = timu;
            this.neirong = neirong;
            this.shijian = shijian;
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

        public string Banji
        {
            get { return banji; }
            set { banji = value; }
        }

        public string Timu
        {
            get { return timu; }
            set { timu = value; }
        }

        public string Neirong
        {
            get { return neirong; }
            set { neirong = value; }
        }
        /// <summary>
        /// Shijian is kept as text, so its format is whatever the caller stores, and nothing here
        /// parses or checks it.
        /// </summary>
        public string Shijian
        {
            get { return shijian; }
            set { shijian = value; }
        }
        #endregion
    }
}
