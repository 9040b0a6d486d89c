using System;
namespace Entity
{
	/// <summary>
	/// Hzfzjgsdsfpb:实体类
	/// </summary>
    [Serializable]
	public class Hzfzjgsdsfpb
	{
		/// <summary>
		/// One branch's allocation; nullable amounts default to 0.
		/// </summary>
		public Hzfzjgsdsfpb()
		{}
		#region Model
		private int _id;
		private string _fzjgnsrsbh;
		private string _fzjgmc;
		private decimal? _yysr=0M;
		private decimal? _zgxc=0M;
		private decimal? _zcze=0M;
		private decimal? _fpbl=0M;
		private decimal? _fpsdse=0M;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Fzjgnsrsbh
		{
			set{ _fzjgnsrsbh=value;}
			get{return _fzjgnsrsbh;}
		}
		public string Fzjgmc
		{
			set{ _fzjgmc=value;}
			get{return _fzjgmc;}
		}
		public decimal? Yysr
		{
			set{ _yysr=value;}
			get{return _yysr;}
		}
		public decimal? Zgxc
		{
			set{ _zgxc=value;}
			get{return _zgxc;}
		}
		public decimal? Zcze
		{
			set{ _zcze=value;}
			get{return _zcze;}
		}
		/// <summary>
		/// Fpbl is stored and not derived from revenue, salary and assets here, so it
		/// must be recalculated when those inputs change.
		/// </summary>
		public decimal? Fpbl
		{
			set{ _fpbl=value;}
			get{return _fpbl;}
		}
		/// <summary>
		/// Stored result; it is not kept in step with Fpbl by this class.
		/// </summary>
		public decimal? Fpsdse
		{
			set{ _fpsdse=value;}
			get{return _fpsdse;}
		}
		#endregion Model

	}
}
