/*
 * Passes strWhere unchanged to DAL.CompanyRegionList.GetListArray and returns the region list it
 * builds.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 行政区划（CompanyRegionList）
    /// </summary>
    public class CompanyRegionList
    {
        private readonly DAL.CompanyRegionList dal = new DAL.CompanyRegionList();

        public CompanyRegionList()
        { }

        public List<Entity.CompanyRegionList> GetListArray(string strWhere)
        {
            return dal.GetListArray(strWhere);
        }
    }
}
