/*
 * Holds one row of amounts grouped by category: an id, the text fields EquName, EquClCode and hy,
 * an Orders position, and nullable decimal amounts that start at 0. The category amounts come in
 * Yz, Bqzj and Ljzj sets for Fwjz, Fjhc, Yscj, Yw and Dzsb. These are followed by Qtyz11, Qtsszj12
 * and the stored total fields, none of which is computed from another.
 */
using System;
namespace Entity
{
	[Serializable]
	public  class GdzcJszj
	{
		/// <summary>
		/// id and Orders are plain ints with no initializer, so they start at 0. Nothing here keeps
		/// Orders unique across rows.
		/// </summary>
		int _id;
		public int id
		{
			set{ _id=value;}
			get{return _id;}
		}
        /// <summary>
        /// EquName and EquClCode start as null. EquClCode is not checked against GdzcJszjCode or
        /// any other list of codes.
        /// </summary>
        string _equname;
		public string EquName
		{
			set{ _equname=value;}
			get{return _equname;}
		}
        string _equclcode;
		public string EquClCode
		{
			set{ _equclcode=value;}
			get{return _equclcode;}
		}
		string _hy;
		public string hy
		{
			set{ _hy=value;}
			get{return _hy;}
		}
		int _order;
		public int Orders
		{
			set{ _order=value;}
			get{return _order;}
		}
		/// <summary>
		/// Each amount starts at 0 but accepts null, and lifted C# arithmetic gives null if any
		/// operand is null. For example, FwjzYz 100 plus FjhcYz null sums to null, not 100.
		/// </summary>
		decimal? _fwjzyz = 0;
		public decimal? FwjzYz
		{
			set{ _fwjzyz=value;}
			get{return _fwjzyz;}
		}
		decimal? _fwjzbqzj = 0;
		public decimal? FwjzBqzj
		{
			set{ _fwjzbqzj=value;}
			get{return _fwjzbqzj;}
		}
		decimal? _fwjzljzj = 0;
		public decimal? FwjzLjzj
		{
			set{ _fwjzljzj=value;}
			get{return _fwjzljzj;}
		}
		decimal? _fjhcyz = 0;
		public decimal? FjhcYz
		{
			set{ _fjhcyz=value;}
			get{return _fjhcyz;}
		}
		decimal? _fjhcbqzj = 0;
		public decimal? FjhcBqzj
		{
			set{ _fjhcbqzj=value;}
			get{return _fjhcbqzj;}
		}
		decimal? _fjhcljzj = 0;
		public decimal? FjhcLjzj
		{
			set{ _fjhcljzj=value;}
			get{return _fjhcljzj;}
		}
		decimal? _yscjyz = 0;
		public decimal? YscjYz
		{
			set{ _yscjyz=value;}
			get{return _yscjyz;}
		}
		decimal? _yscjbqzj = 0;
		public decimal? YscjBqzj
		{
			set{ _yscjbqzj=value;}
			get{return _yscjbqzj;}
		}
		decimal? _yscjljzj = 0;
		public decimal? YscjLjzj
		{
			set{ _yscjljzj=value;}
			get{return _yscjljzj;}
		}
		decimal? _ywyz = 0;
		public decimal? YwYz
		{
			set{ _ywyz=value;}
			get{return _ywyz;}
		}
		decimal? _ywbqzj = 0;
		public decimal? YwBqzj
		{
			set{ _ywbqzj=value;}
			get{return _ywbqzj;}
		}
		decimal? _ywljzj = 0;
		public decimal? YwLjzj
		{
			set{ _ywljzj=value;}
			get{return _ywljzj;}
		}
		decimal? _dzsbyz = 0;
		public decimal? DzsbYz
		{
			set{ _dzsbyz=value;}
			get{return _dzsbyz;}
		}
		decimal? _dzsbbqzj = 0;
		public decimal? DzsbBqzj
		{
			set{ _dzsbbqzj=value;}
			get{return _dzsbbqzj;}
		}
		decimal? _dzsbljzj = 0;
		public decimal? DzsbLjzj
		{
			set{ _dzsbljzj=value;}
			get{return _dzsbljzj;}
		}
		/// <summary>
		/// Qtyz11 and Qtsszj12 are the only category amounts outside the Yz/Bqzj/Ljzj sets, so code
		/// that loops over those triples must handle them separately.
		/// </summary>
		decimal? _qtyz11= 0;
		public decimal? Qtyz11
		{
			set{ _qtyz11=value;}
			get{return _qtyz11;}
		}
		decimal? _qtsszj12= 0;
		public decimal? Qtsszj12
		{
			set{ _qtsszj12=value;}
			get{return _qtsszj12;}
		}
		/// <summary>
		/// Hjyz and the total fields below are stored, not summed from the category
		/// fields. Changing a category amount does not update them; for example, raising
		/// FwjzYz by 100 leaves Hjyz unchanged until a caller resets
		/// it.
		/// </summary>
		decimal? _hjyz= 0;
		public decimal? Hjyz
		{
			set{ _hjyz=value;}
			get{return _hjyz;}
		}
		decimal? _kjzje14= 0;
		public decimal? Kjzje14
		{
			set{ _kjzje14=value;}
			get{return _kjzje14;}
		}
		decimal? _hjbqzjzczj= 0;
		public decimal? Hjbqzjzczj
		{
			set{ _hjbqzjzczj=value;}
			get{return _hjbqzjzczj;}
		}
		decimal? _sszje16= 0;
		public decimal? Sszje16
		{
			set{ _sszje16=value;}
			get{return _sszje16;}
		}
		decimal? _nsjse17= 0;
		public decimal? Nsjse17
		{
			set{ _nsjse17=value;}
			get{return _nsjse17;}
		}
		decimal? _jszjyhtje18= 0;
		public decimal? Jszjyhtje18
		{
			set{ _jszjyhtje18=value;}
			get{return _jszjyhtje18;}
		}
		decimal? _hjbqzjjszj= 0;
		public decimal? Hjbqzjjszj
		{
			set{ _hjbqzjjszj=value;}
			get{return _hjbqzjjszj;}
		}
		decimal? _hjljzjzczj= 0;
		public decimal? Hjljzjzczj
		{
			set{ _hjljzjzczj=value;}
			get{return _hjljzjzczj;}
		}
		decimal? _hjljzjjszj= 0;
		public decimal? Hjljzjjszj
		{
			set{ _hjljzjjszj=value;}
			get{return _hjljzjjszj;}
		}

	}
}
