/*
 * Serializable record of one integer id and twenty-one string values, each property reading and
 * writing the private field of the same name with a leading underscore. Apart from id, every value
 * is text, so the class does no parsing, arithmetic or range checking; callers must convert the
 * strings to numbers themselves.
 */
using System;
namespace Entity {

    //fx_daoru
    [Serializable]
    public class fx_daoru {    
        public fx_daoru() {}
		#region Model
		private int _id;
		/// <summary>
		/// djxh has no uniqueness rule here, so nothing in the class stops two records from
		/// carrying the same djxh and nd.
		/// </summary>
		private string _djxh;
		private string _nd;
		/// <summary>
		/// Every string field starts null rather than empty until its setter runs, so readers must
		/// handle null.
		/// </summary>
		private string _yysr;
		private string _yycb;
		private string _yysjjfj;
		private string _xsfy;
		private string _glfy;
		private string _cwfy;
		private string _zcjzss;
		private string _gyjzbdsy;
		private string _tzsy;
		private string _yywsr;
		private string _yywzc;
		private string _lrze;
		/// <summary>
		/// The fields below come mostly in pairs whose names differ only in qm and qc, such as
		/// _gdzcqmye and _gdzcqcye; each pair is stored independently and no difference between
		/// them is computed.
		/// </summary>
		private string _gdzcqmye;
		private string _gdzcqcye;
		private string _yszkqcye;
		private string _yszkqmye;
		/// <summary>
		/// _wxzcqmye has no qc partner, unlike the pairs around it.
		/// </summary>
		private string _wxzcqmye;
		private string _ljzjqmye;
		private string _ljzjqcye;
		/// <summary>
		/// Non-nullable, so an unset id reads 0.
		/// </summary>
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string djxh
		{
			set{ _djxh=value;}
			get{return _djxh;}
		}
		/// <summary>
		/// nd is text, so comparisons and sorting are by string, not by number.
		/// </summary>
		public string nd
		{
			set{ _nd=value;}
			get{return _nd;}
		}
		public string yysr
		{
			set{ _yysr=value;}
			get{return _yysr;}
		}
		public string yycb
		{
			set{ _yycb=value;}
			get{return _yycb;}
		}
		public string yysjjfj
		{
			set{ _yysjjfj=value;}
			get{return _yysjjfj;}
		}
		public string xsfy
		{
			set{ _xsfy=value;}
			get{return _xsfy;}
		}
		public string glfy
		{
			set{ _glfy=value;}
			get{return _glfy;}
		}
		public string cwfy
		{
			set{ _cwfy=value;}
			get{return _cwfy;}
		}
		public string zcjzss
		{
			set{ _zcjzss=value;}
			get{return _zcjzss;}
		}
		public string gyjzbdsy
		{
			set{ _gyjzbdsy=value;}
			get{return _gyjzbdsy;}
		}
		public string tzsy
		{
			set{ _tzsy=value;}
			get{return _tzsy;}
		}
		public string yywsr
		{
			set{ _yywsr=value;}
			get{return _yywsr;}
		}
		public string yywzc
		{
			set{ _yywzc=value;}
			get{return _yywzc;}
		}
		/// <summary>
		/// lrze is stored, not computed from the lines above, so it can disagree with them.
		/// </summary>
		public string lrze
		{
			set{ _lrze=value;}
			get{return _lrze;}
		}
		public string gdzcqmye
		{
			set{ _gdzcqmye=value;}
			get{return _gdzcqmye;}
		}
		public string gdzcqcye
		{
			set{ _gdzcqcye=value;}
			get{return _gdzcqcye;}
		}
		public string yszkqcye
		{
			set{ _yszkqcye=value;}
			get{return _yszkqcye;}
		}
		public string yszkqmye
		{
			set{ _yszkqmye=value;}
			get{return _yszkqmye;}
		}
		public string wxzcqmye
		{
			set{ _wxzcqmye=value;}
			get{return _wxzcqmye;}
		}
		public string ljzjqmye
		{
			set{ _ljzjqmye=value;}
			get{return _ljzjqmye;}
		}
		public string ljzjqcye
		{
			set{ _ljzjqcye=value;}
			get{return _ljzjqcye;}
		}
		#endregion Model
    }
} 
