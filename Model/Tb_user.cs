/*
 * Holds one record with two integers, Id and UserId, and seven strings including AdminName and
 * AdminPass. The nine-argument constructor copies every argument into its field in order. The
 * properties read or write those fields with no validation or transformation, so whatever a caller
 * assigns is exactly what later reads return.
 */
namespace Model
{
    /// <summary>
    /// 用户类
    /// </summary>
    public    class Tb_user
    {
        #region 变量
        private int id = 0;
        private string adminname = "";
        /// <summary>
        /// AdminPass returns exactly the string assigned to it; the class changes nothing on the
        /// way in or out.
        /// </summary>
        private string adminpass = "";
        /// <summary>
        /// UserId is independent of Id; neither is derived from the other, and both stay 0 with the
        /// parameterless constructor.
        /// </summary>
        private int userId = 0;
        private string xingbie = "";
        /// <summary>
        /// Nianling is a string, so no numeric parse or range check happens here.
        /// </summary>
        private string nianling = "";
        private string dizhi = "";
        private string dianhua = "";
        private string jieshao = "";
        #endregion

        #region 构造函数
        public Tb_user()
        {
        }

        public Tb_user(int id, string adminname, string adminpass, int userId, string xingbie, string nianling, string dizhi, string dianhua, string jieshao)
        {
            this.id = id;
            this.adminname = adminname;
            this.adminpass = adminpass;
            this.userId = userId;
            this.xingbie = xingbie;
            this.nianling = nianling;
            this.dizhi = dizhi;
            this.dianhua = dianhua;
            this.jieshao = jieshao;
        }
        #endregion

        #region 属性方法
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string AdminName
        {
            get { return adminname; }
            set { adminname = value; }
        }

        public string AdminPass
        {
            get { return adminpass; }
            set { adminpass = value; }
        }

        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        public string Xingbie
        {
            get { return xingbie; }
            set { xingbie = value; }
        }

        public string Nianling
        {
            get { return nianling; }
            set { nianling = value; }
        }

        public string Dizhi
        {
            get { return dizhi; }
            set { dizhi = value; }
        }

        public string Dianhua
        {
            get { return dianhua; }
            set { dianhua = value; }
        }

        public string Jieshao
        {
            get { return jieshao; }
            set { jieshao = value; }
        }
        #endregion
    }
}
