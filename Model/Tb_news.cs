/*
 * Holds one record with the integers Id and NewsType and the strings NewsTitle, NewsCout, NewLink
 * and NewsTime. It is filled by the six-argument constructor or by the setters, each of which
 * writes its field directly.
 */
namespace Model
{
    /// <summary>
    /// 新闻信息类
    /// </summary>
    public   class Tb_news
    {
        #region 变量
        private int id = 0;
        private string newstitle = "";
        private string newscout = "";
        private string newlink = "";
        /// <summary>
        /// NewsType is a plain integer, and unlike Tb_cp and Tb_moKuai this class holds no
        /// reference object beside it, so nothing here resolves it to a type object.
        /// </summary>
        private int newstype = 0;
        /// <summary>
        /// NewsTime is text rather than a DateTime, so nothing here parses or checks its format.
        /// </summary>
        private string newsTime = "";
        #endregion

        #region 构造函数
        public Tb_news()
        {

        }
        public Tb_news(int id, string newstitle, string newscout, string newlink, int newstype, string newsTime)
        {
            this.id = id;
            this.newstitle = newstitle;
            this.newscout = newscout;
            this.newlink = newlink;
            this.newstype = newstype;
            this.newsTime = newsTime;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string NewsTitle
        {
            get { return newstitle; }
            set { newstitle = value; }
        }

        public string NewsCout
        {
            get { return newscout; }
            set { newscout = value; }
        }

        public string NewLink
        {
            get { return newlink; }
            set { newlink = value; }
        }

        public int NewsType
        {
            get { return newstype; }
            set { newstype = value; }
        }

        public string NewsTime
        {
            get { return newsTime; }
            set { newsTime = value; }
        }
        #endregion
    }
}
