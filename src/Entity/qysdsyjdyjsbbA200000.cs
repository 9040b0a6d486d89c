/*
 * Holds one record of figures as a serializable class. Each private field backs one public
 * property whose setter stores the value as given and whose getter returns it, with no validation,
 * rounding or cross-field computation, so the code that fills the object must keep the figures
 * consistent.
 */
using System;
namespace Entity
{
	/// <summary>
	/// qysdsyjdyjsbbA200000:实体类
	/// </summary>
    [Serializable]
	public class qysdsyjdyjsbbA200000
	{
		/// <summary>
		/// The empty constructor leaves every field at its default: id is 0, ssqq and ssqz are
		/// null, and every decimal is 0m until assigned.
		/// </summary>
		public qysdsyjdyjsbbA200000()
		{}
		#region Model
		/// <summary>
		/// Because the class is Serializable, runtime serialization records these private field
		/// names, so renaming a field can break reading data serialized earlier.
		/// </summary>
		private int _id;
		/// <summary>
		/// ssqq and ssqz are plain strings with no format check, so empty or null values are
		/// accepted and returned unchanged.
		/// </summary>
		private string _ssqq;
		private string _ssqz;
		/// <summary>
		/// All figures are decimal, so values keep exact base-10 digits instead of being rounded by
		/// binary floating point.
		/// </summary>
		private decimal _yysr;
		private decimal _yycb;
		private decimal _lrze;
		private decimal _tdywjsdynssde;
		private decimal _bzssr;
		private decimal _mssr;
		private decimal _gdzcjszj;
		private decimal _mbyqndks;
		private decimal _sjlre;
		private decimal _sl;
		private decimal _ynsdse;
		private decimal _jmsdse;
		private decimal _sjyjnsdse;
		private decimal _tdywyjsdse;
		private decimal _zjgbqftybsdse;
		private decimal _bqybtsdse;
		private decimal _fzjgbqftybtsdse;
		private decimal _fzjgbqftbl;
		private decimal _zjgjyztscjyznbmsdse;
		private decimal _czjzfpybtsdse;
		private decimal _zjgftybtsdse;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string ssqq
		{
			set{ _ssqq=value;}
			get{return _ssqq;}
		}
		public string ssqz
		{
			set{ _ssqz=value;}
			get{return _ssqz;}
		}
		public decimal yysr
		{
			set{ _yysr=value;}
			get{return _yysr;}
		}
		public decimal yycb
		{
			set{ _yycb=value;}
			get{return _yycb;}
		}
		public decimal lrze
		{
			set{ _lrze=value;}
			get{return _lrze;}
		}
		public decimal tdywjsdynssde
		{
			set{ _tdywjsdynssde=value;}
			get{return _tdywjsdynssde;}
		}
		public decimal bzssr
		{
			set{ _bzssr=value;}
			get{return _bzssr;}
		}
		public decimal mssr
		{
			set{ _mssr=value;}
			get{return _mssr;}
		}
		public decimal gdzcjszj
		{
			set{ _gdzcjszj=value;}
			get{return _gdzcjszj;}
		}
		public decimal mbyqndks
		{
			set{ _mbyqndks=value;}
			get{return _mbyqndks;}
		}
		public decimal sjlre
		{
			set{ _sjlre=value;}
			get{return _sjlre;}
		}
		/// <summary>
		/// The class puts no range or scale on sl, so whether it holds a fraction or a percentage
		/// is up to the caller.
		/// </summary>
		public decimal sl
		{
			set{ _sl=value;}
			get{return _sl;}
		}
		/// <summary>
		/// Stored rather than computed, so changing sjlre or sl does not update this
		/// value.
		/// </summary>
		public decimal ynsdse
		{
			set{ _ynsdse=value;}
			get{return _ynsdse;}
		}
		public decimal jmsdse
		{
			set{ _jmsdse=value;}
			get{return _jmsdse;}
		}
		public decimal sjyjnsdse
		{
			set{ _sjyjnsdse=value;}
			get{return _sjyjnsdse;}
		}
		public decimal tdywyjsdse
		{
			set{ _tdywyjsdse=value;}
			get{return _tdywyjsdse;}
		}
		public decimal zjgbqftybsdse
		{
			set{ _zjgbqftybsdse=value;}
			get{return _zjgbqftybsdse;}
		}
		public decimal bqybtsdse
		{
			set{ _bqybtsdse=value;}
			get{return _bqybtsdse;}
		}
		public decimal fzjgbqftybtsdse
		{
			set{ _fzjgbqftybtsdse=value;}
			get{return _fzjgbqftybtsdse;}
		}
		/// <summary>
		/// Ratio stored independently of fzjgbqftybtsdse; keep both in step when either changes.
		/// </summary>
		public decimal fzjgbqftbl
		{
			set{ _fzjgbqftbl=value;}
			get{return _fzjgbqftbl;}
		}
		public decimal zjgjyztscjyznbmsdse
		{
			set{ _zjgjyztscjyznbmsdse=value;}
			get{return _zjgjyztscjyznbmsdse;}
		}
		public decimal czjzfpybtsdse
		{
			set{ _czjzfpybtsdse=value;}
			get{return _czjzfpybtsdse;}
		}
		/// <summary>
		/// Like the other decimals, zjgftybtsdse is not derived from any other field and may be
		/// zero or negative.
		/// </summary>
		public decimal zjgftybtsdse
		{
			set{ _zjgftybtsdse=value;}
			get{return _zjgftybtsdse;}
		}
		#endregion Model

	}
}
