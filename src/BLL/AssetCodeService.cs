/*
 * Passes the list request straight through to the DAL ZcssNatzmxbCode object held in dal and
 * returns its entity list unchanged.
 */
using System.Collections.Generic;

using Entity;
namespace BLL
{
	/// <summary>
	/// AssetCodeService
	/// </summary>
	public class AssetCodeService
	{
		private readonly DAL.ZcssNatzmxbCode dal=new DAL.ZcssNatzmxbCode();
		public AssetCodeService()
		{}
		#region  Method

		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Entity.ZcssNatzmxbCode> GetListArray()
		{
			return dal.GetListArray();
		}
		#endregion  Method
	}
}
