/*
 * Holds one management-content code record: a code, a name, two string flags and a parent code.
 * Each is stored and returned unchanged with no validation, so all are null until assigned.
 */
namespace Entity
{
	/// <summary>
	/// ManagementContentCode:实体类
	/// </summary>
	public class ManagementContentCode
	{
		public ManagementContentCode()
		{}
		#region Model
		private string _gljynr_dm;
		private string _gljynrmc;
		private string _xybz;
		private string _yxbz;
		private string _sjgljynrdm;
		/// <summary>
		/// 管理要求信息代码
		/// </summary>
		public string ContentCode
		{
			set{ _gljynr_dm=value;}
			get{return _gljynr_dm;}
		}
		/// <summary>
		/// 管理要求内容名称
		/// </summary>
		public string ContentName
		{
			set{ _gljynrmc=value;}
			get{return _gljynrmc;}
		}
		/// <summary>
		/// 虚拟节点标志
		/// </summary>
		public string EnabledFlag
		{
			set{ _xybz=value;}
			get{return _xybz;}
		}
		/// <summary>
		/// 记录有效标志
		/// </summary>
		public string ValidFlag
		{
			set{ _yxbz=value;}
			get{return _yxbz;}
		}
		/// <summary>
		/// 上级管理要求内容代码
		/// </summary>
		public string ParentContentCode
		{
			// Holds another record's ContentCode as text; nothing here checks that such a record
			// exists.
			set{ _sjgljynrdm=value;}
			get{return _sjgljynrdm;}
		}
		#endregion Model

	}
}
