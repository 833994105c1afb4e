/*
 * Holds one record with an integer Id, seven strings and a type carried two ways: the integer
 * CpType and the Tb_cpType reference CpType1. The nine-argument constructor sets the integer
 * CpType but never CpType1, so that reference is null until a caller assigns it through its
 * setter. Every property reads or writes its field directly, with no validation.
 */
namespace Model
{
    /// <summary>
    /// 菜谱类
    /// </summary>
    public class Tb_cp
    {
        #region  变量
        /// <summary>
        /// Has no initializer and neither constructor sets it, so it starts as null; code reading
        /// CpType1.CpType must check for null first.
        /// </summary>
        private  Tb_cpType cptype1;
        private  int id=0;
        /// <summary>
        /// The string fields default to "" so a freshly built object never returns null from them
        /// unless null is later passed in.
        /// </summary>
        private string cpname="";

        private string ccjg = "";

        private string scjg = "";

        private string cptupian = "";
        private string cpjj = "";
        private string cpxq = "";
        private string cplink = "";
        /// <summary>
        /// Nothing keeps this integer and CpType1.Id in step; setting one leaves the other
        /// unchanged, so callers that rely on both must update them together.
        /// </summary>
        private  int cptype=0;
        #endregion

        #region 构造函数
        public  Tb_cp()
        {
        
        }
        /// <summary>
        /// Seven of the arguments are strings, so the order cpname, ccjg, scjg, cptupian, cpjj,
        /// cpxq, cplink must be matched exactly; a swap is not caught by the compiler.
        /// </summary>
        public Tb_cp(int id, string cpname, string ccjg, string scjg, string cptupian, string cpjj, string cpxq, string cplink, int cptype)
        {
            this.id = id;
            this.cpname = cpname;
            this.ccjg = ccjg;
            this.scjg = scjg;
            this.cptupian = cptupian;
            this.cpjj = cpjj;
            this.cpxq = cpxq;
            this.cplink = cplink;
            this.cptype = cptype;
        }

        #endregion

        #region 属性方法
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string CpName
        {
            get
            {
                return cpname;
            }
            set
            {
                cpname = value;
            }
        }
        public string Ccjg
        {
            get
            {
                return ccjg;
            }
            set
            {
                ccjg = value;
            }
        }
        public string Scjg
        {
            get
            {
                return scjg;
            }
            set
            {
                scjg = value;
            }
        }
        public string CpTupian
        {
            get
            {
                return cptupian;
            }
            set
            {
                cptupian = value;
            }
        }
        public string Cpjj
        {
            get
            {
                return cpjj;
            }
            set
            {
                cpjj = value;
            }
        }
        public string Cpxq
        {
            get
            {
                return cpxq;
            }
            set
            {
                cpxq = value;
            }
        }
        public string CpLink
        {
            get
            {
                return cplink;
            }
            set
            {
                cplink = value;
            }
        }
        public int CpType
        {
            get
            {
                return cptype;
            }
            set
            {
                cptype = value;
            }
        }

        public Tb_cpType CpType1
        {
            get
            {
                return cptype1;
            }
            set
            {
                cptype1 = value;
            }
        }
        #endregion
    }
}
