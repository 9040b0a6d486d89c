/*
 * Business-layer wrapper that exposes only the DAL.LbTab list query and returns its entity list as
 * the DAL gives it.
 */
using System.Collections.Generic;
using Utility;
using DAL;

namespace BLL
{
	/// <summary>
	/// LbTab
	/// </summary>
	public class LbTab
	{
		private readonly DAL.LbTab dal=new DAL.LbTab();
		public LbTab()
		{}
		#region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Entity.LbTab> GetListArray()
        {
            return dal.GetListArray();
        }
		#endregion  BasicMethod
	}
}
