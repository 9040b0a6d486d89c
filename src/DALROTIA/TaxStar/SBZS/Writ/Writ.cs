/*
 * Holds the header values common to writs, each behind a plain get/set property with no checks.
 * These are WSPZXH, NSRBH, WSWH, WSZT and YXBZ as strings, a DateTime ComPoseDate, and three
 * CodeTemplete values. DeferFilingWrit and DerateWrit extend it with their own item arrays.
 * AmercementWritHelper.GetWrit sets properties of the same names from the first AmerFiling row.
 */
using System;
using DALROTIA.TaxStar.SBZS.Common;

namespace DALROTIA.TaxStar.SBZS.Writ
{
	/// <summary>
	/// 文书书信息类
	/// </summary>
	public class Writ
	{
        private string _WSPZXH;
        private string _NSRBH;
        private string _WSWH;
        private string _WSZT;
        /// <summary>
        /// In AmercementWritHelper, each CodeTemplete value is built from two columns, such as
        /// SWRYBH and SWRYMC for Producer.
        /// </summary>
        private CodeTemplete _Producer;
        /// <summary>
        /// Stays DateTime.MinValue until set; GetWrit fills it from ZZRQ.
        /// </summary>
        private DateTime _ComposeDate;
        private CodeTemplete _Breau;
        private CodeTemplete _AuthoritiesDepartment;
        /// <summary>
        /// Kept as raw text, which GetWrit copies unchanged from the YXBZ column.
        /// </summary>
        private string _YXBZ;
		/// <summary>
		/// 构造函数
		/// </summary>
		public Writ()
		{
		}

        /// <summary>
        /// 文书凭证号码
        /// </summary>
        public string WSPZXH
        {
            get { return _WSPZXH; }
            set { _WSPZXH = value; }
        }

        /// <summary>
        /// 纳税人编号
        /// </summary>
        public string NSRBH
        {
            get { return _NSRBH; }
            set { _NSRBH = value; }
        }

        /// <summary>
        /// 文书文号
        /// </summary>
        public string WSWH
        {
            get { return _WSWH; }
            set { _WSWH = value; }
        }

        /// <summary>
        /// 文书状态
        /// </summary>
        public string WSZT
        {
            get { return _WSZT; }
            set { _WSZT = value; }
        }

        /// <summary>
        /// 制作人员
        /// </summary>
        public CodeTemplete Producer
        {
            get { return _Producer; }
            set { _Producer = value; }
        }

        /// <summary>
        /// 文书制作日期
        /// </summary>
        public DateTime ComPoseDate
        {
            get { return _ComposeDate; }
            set { _ComposeDate = value; }
        }

        /// <summary>
        /// 局
        /// </summary>
        public CodeTemplete Breau
        {
            get { return _Breau; }
            set { _Breau = value; }
        }

        /// <summary>
        /// 处所
        /// </summary>
        public CodeTemplete AuthoritiesDepartment
        {
            get { return _AuthoritiesDepartment; }
            set { _AuthoritiesDepartment = value; }
        }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string YXBZ
        {
            get { return _YXBZ; }
            set { _YXBZ = value; }
        }
	}
}
