/*
 * Reads industry lists through one DAL.CompanyTrade instance. Both methods pass strWhere unchanged
 * and return the data layer's list.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 行业（CompanyTrade）
    /// </summary>
    public class CompanyTrade
    {
        private readonly DAL.CompanyTrade dal = new DAL.CompanyTrade();

        public CompanyTrade()
        { }

        public List<Entity.CompanyTrade> GetListArray(string strWhere)
        {
            return dal.GetListArray(strWhere);
        }

        /// <summary>
        /// 固定资产加速折旧表用的行业门类、大类
        /// </summary>
        public List<Entity.CompanyTrade> GetListArrayGdzc(string strWhere)
        {
            // Uses the same filter text, but calls a different data-layer query.
            return dal.GetListArrayGdzc(strWhere);
        }
    }
}
