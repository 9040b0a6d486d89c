/*
 * Forwards dictionary reads to the DAL: the full Zd_Rjjc list, a Zd_Rjjcbyxx list for a pcode, and
 * a list of strings for a pcode.
 */
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类RjjcDictionaryService 的摘要说明。
    /// </summary>
    public class RjjcDictionaryService
    {
        private readonly DAL.RjjcDictionaryDal dal = new DAL.RjjcDictionaryDal();
        public RjjcDictionaryService()
        { }

        public List<Entity.Zd_Rjjc> GetListArray()
        {
            return dal.GetListArray();
        }

        /// <summary>
        /// Company information is read again on every call, so a changed Rjjcdl shows up on the
        /// next call.
        /// </summary>
        public List<Entity.Zd_Rjjcbyxx> GetListArray(string pcode)
        {
            // Results are filtered by the company's Rjjcdl as well as pcode.
            string rjjcdl = new CompanyInformation().GetModel().Rjjcdl;
            return dal.GetListArray(pcode, rjjcdl);
        }

        public List<string> GetListArrayBycode(string pcode)
        {
            return dal.GetListArrayBycode(pcode);
        }
    }
}
