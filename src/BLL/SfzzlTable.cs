/*
 * Forwards lookups of SfzzlTable entities to one DAL.SfzzlTable instance: lists, a single entity
 * by code, a string array and a code found from a name.
 */
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类SfzzlTable 的摘要说明。
    /// </summary>
    public class SfzzlTable
    {
        private readonly DAL.SfzzlTable dal = new DAL.SfzzlTable();
        private DataSet ds = new System.Data.DataSet();
        public SfzzlTable()
        { }

        public List<Entity.SfzzlTable> GetListArray(string strWhere)
        {
            return dal.GetListArray(strWhere);
        }
        /// <summary>
        /// 由抵扣说明代码得到实体对像
        /// </summary>
        public Entity.SfzzlTable GetModel(string code)
        {
            return dal.GetModel(code);
        }


        public string[] GetArray(string strWhere)
        {
            return dal.GetArray("");
        }

        /// <summary>
        /// StfMc is passed unchanged; the result is whatever code string the DAL returns for that
        /// name.
        /// </summary>
        public string GetSfzDm(string StfMc)
        {
            return dal.GetSfzDm(StfMc);
        }
    }
}
