/*
 * Serializable record of a nullable Id and three strings, each held in its own private field.
 * ParentSourceCode stores a code value rather than an object reference, so the class itself holds
 * no link to a parent category.
 */
using System;
namespace Entity {

    //PlanningSourceCategory
    [Serializable]
    public class PlanningSourceCategory {
        public PlanningSourceCategory() {}
		#region Model
		private int? _id;
		private string _gjghbjnzdrjhjcdlsjly_dm;
		private string _gjghbjnzdrjhjcdlsjlymc;
		private string _sjgjghbjnzdrjhjcdlsjly_dm;
		public int? Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SourceCode
		{
			set{ _gjghbjnzdrjhjcdlsjly_dm=value;}
			get{return _gjghbjnzdrjhjcdlsjly_dm;}
		}
		public string SourceName
		{
			set{ _gjghbjnzdrjhjcdlsjlymc=value;}
			get{return _gjghbjnzdrjhjcdlsjlymc;}
		}
		public string ParentSourceCode
		{
			set{ _sjgjghbjnzdrjhjcdlsjly_dm=value;}
			get{return _sjgjghbjnzdrjhjcdlsjly_dm;}
		}
		#endregion Model
    }
} 
