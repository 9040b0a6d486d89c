/*
 * Holds a nullable id plus a sort code and a sort name, each a plain property over a private field
 * that starts as null.
 */
using System;
namespace Entity
{
	[Serializable]
	public class SortClass
	{
		public SortClass()
		{}
		#region Model
		private int? _id;
		private string _sortcode;
		private string _sortname;
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SortCode
		{
			set{ _sortcode=value;}
			get{return _sortcode;}
		}
		public string SortName
		{
			set{ _sortname=value;}
			get{return _sortname;}
		}
		#endregion Model

	}
}
