/*
 * Forwards row queries for the high-tech enterprise preference table straight to one data-access
 * object, adding no checks or processing.
 */
using System.Data;

namespace BLL
{
    /// <summary>
    /// 高新技术企业优惠情况及明细表（GxjsqyYhmxb）
    /// </summary>
    public class GxjsqyYhmxb
    {
        /// <summary>
        /// Each instance creates its own data-access object, which both methods below reuse.
        /// </summary>
        private readonly DAL.HighTechPreferenceDetailAccess dal = new DAL.HighTechPreferenceDetailAccess();

        public GxjsqyYhmxb()
        { }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 取某一行（ClassCode）的填报内容
        /// </summary>
        public string GetStr(string classcode)
        {
            return dal.GetStr(classcode);
        }
    }
}
