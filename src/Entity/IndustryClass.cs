/*
 * Carries one industry record as nine strings: a code, a name, a parent code and six flag values,
 * all plain get/set properties with no validation. The class carries no Serializable attribute.
 */
namespace Entity
{
	/// <summary>
	/// 实体类IndustryClass
	/// </summary>
	public class IndustryClass
	{
        public IndustryClass()
        { }

		#region Model
		private string _hy_dm;
		private string _hymc;
		private string _mlbz;
		private string _dlbz;
		private string _zlbz;
		private string _xlbz;
		/// <summary>
		/// The parent is held as a code string, not an object reference; nothing here checks that a
		/// record with that code exists, and null is allowed.
		/// </summary>
		private string _sjhy_dm;
		private string _xybz;
		private string _yxbz;
		public string Code
		{
			set{ _hy_dm=value;}
			get{return _hy_dm;}
		}
		public string Name
		{
			set{ _hymc=value;}
			get{return _hymc;}
		}
		/// <summary>
		/// Each flag is a free string with no default; any check on its content has to happen in
		/// the caller.
		/// </summary>
		public string CategoryFlag
		{
			set{ _mlbz=value;}
			get{return _mlbz;}
		}
		public string MajorFlag
		{
			set{ _dlbz=value;}
			get{return _dlbz;}
		}
		public string MiddleFlag
		{
			set{ _zlbz=value;}
			get{return _zlbz;}
		}
		public string MinorFlag
		{
			set{ _xlbz=value;}
			get{return _xlbz;}
		}
		public string ParentCode
		{
			set{ _sjhy_dm=value;}
			get{return _sjhy_dm;}
		}
		public string UsableFlag
		{
			set{ _xybz=value;}
			get{return _xybz;}
		}
		public string ValidFlag
		{
			set{ _yxbz=value;}
			get{return _yxbz;}
		}
		#endregion Model

	}
}
