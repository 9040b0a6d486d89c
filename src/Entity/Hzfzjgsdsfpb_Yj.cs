using System;
namespace Entity
{
	/// <summary>
	/// Serializable branch allocation row. All amounts are nullable and default to 0.
	/// </summary>
	[Serializable]
	public  class Hzfzjgsdsfpb_Yj
	{
		int _id;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		string _fzjgnsrsbh;
		public string Fzjgnsrsbh
		{
			set{ _fzjgnsrsbh=value;}
			get{return _fzjgnsrsbh;}
		}
		string _fzjgmc;
		public string Fzjgmc
		{
			set{ _fzjgmc=value;}
			get{return _fzjgmc;}
		}
		decimal? _yysr= 0;
		public decimal? Yysr
		{
			set{ _yysr=value;}
			get{return _yysr;}
		}
		decimal? _zgxc= 0;
		public decimal? Zgxc
		{
			set{ _zgxc=value;}
			get{return _zgxc;}
		}
		decimal? _zcze= 0;
		public decimal? Zcze
		{
			set{ _zcze=value;}
			get{return _zcze;}
		}
		/// <summary>
		/// Fpbl and Fpsdse are stored, not computed from revenue, salary and
		/// assets; callers must keep them in step.
		/// </summary>
		decimal? _fpbl= 0;
		public decimal? Fpbl
		{
			set{ _fpbl=value;}
			get{return _fpbl;}
		}
		decimal? _fpsdse= 0;
		public decimal? Fpsdse
		{
			set{ _fpsdse=value;}
			get{return _fpsdse;}
		}

	}
}
