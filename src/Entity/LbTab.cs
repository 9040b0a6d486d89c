/*
 * Serializable pair of a category name and code, keyed by an integer ID that defaults to 0; values
 * pass through unchanged.
 */
using System;
namespace Entity
{
	/// <summary>
	/// LbTab:实体类
	/// </summary>
    [Serializable]
	public class LbTab
	{
		public LbTab()
		{}
		#region Model
		private int _id;
		private string _lbmc;
		private string _lbdm;
		public int ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string lbmc
		{
			set{ _lbmc=value;}
			get{return _lbmc;}
		}
		public string lbdm
		{
			set{ _lbdm=value;}
			get{return _lbdm;}
		}
		#endregion Model

	}
}
