/*
 * Serializable record for one equipment entry: a name, a class code and class name, plus nine
 * nullable decimal amounts, each kept in a backing field and returned unchanged by its property.
 */
using System;
namespace Entity
{
	/// <summary>
	/// EquBook:实体类
	/// </summary>
    [Serializable]
    public class EquBook
	{
		public EquBook()
		{}
		#region Model
		/// <summary>
		/// Non-nullable, so an unset id reads as 0 and cannot be told apart from a real 0.
		/// </summary>
		private int _id;
		private string _equname;
		private string _equclcode;
		private string _equclname;
		/// <summary>
		/// Every amount field starts at 0M, so a fresh instance reads as zero. The setters still
		/// accept null, after which the getter returns null, so sums over these properties must
		/// handle both cases.
		/// </summary>
		private decimal? _zzjezczzje=0M;
		private decimal? _zzjebnzjtxe=0M;
		private decimal? _zzjeljzjtxe=0M;
		private decimal? _ssjezcjsjc=0M;
		private decimal? _ssjeassybgd=0M;
		private decimal? _ssjebnjszje=0M;
		private decimal? _ssjeqz=0M;
		private decimal? _ssjeljzjtxe=0M;
		private decimal? _nstzje=0M;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string EquName
		{
			set{ _equname=value;}
			get{return _equname;}
		}
		public string EquClCode
		{
			set{ _equclcode=value;}
			get{return _equclcode;}
		}
		public string EquClName
		{
			set{ _equclname=value;}
			get{return _equclname;}
		}
		public decimal? ZzjeZczzje
		{
			set{ _zzjezczzje=value;}
			get{return _zzjezczzje;}
		}
		public decimal? ZzjeBnzjtxe
		{
			set{ _zzjebnzjtxe=value;}
			get{return _zzjebnzjtxe;}
		}
		public decimal? ZzjeLjzjtxe
		{
			set{ _zzjeljzjtxe=value;}
			get{return _zzjeljzjtxe;}
		}
		public decimal? SsjeZcjsjc
		{
			set{ _ssjezcjsjc=value;}
			get{return _ssjezcjsjc;}
		}
		public decimal? SsjeAssybgd
		{
			set{ _ssjeassybgd=value;}
			get{return _ssjeassybgd;}
		}
		public decimal? SsjeBnjszje
		{
			set{ _ssjebnjszje=value;}
			get{return _ssjebnjszje;}
		}
		public decimal? SsjeQz
		{
			set{ _ssjeqz=value;}
			get{return _ssjeqz;}
		}
		public decimal? SsjeLjzjtxe
		{
			set{ _ssjeljzjtxe=value;}
			get{return _ssjeljzjtxe;}
		}
		public decimal? Nstzje
		{
			set{ _nstzje=value;}
			get{return _nstzje;}
		}
		#endregion Model

	}
}
