/*
 * Holds a nullable id plus EquClCode and EquClName strings, each stored unchanged in its own
 * private field and null until set.
 */
using System;
namespace Entity
{
	[Serializable]
	public class equclass
	{
		public equclass()
		{}
		#region Model
		private int? _id;
		private string _equclcode;
		private string _equclname;
		public int? id
		{
			set{ _id=value;}
			get{return _id;}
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
		#endregion Model
	}
}
