/*
 * Business layer for the Hzfzjgsdsfpb table. It forwards list, add and bulk-delete calls to its
 * DAL object, and GetListArray maps the rows returned by GetList to entities.
 */
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    /// <summary>
    /// 汇总纳税分支机构所得税分配表（Hzfzjgsdsfpb）
    /// </summary>
    public class Hzfzjgsdsfpb
    {
        private readonly DAL.Hzfzjgsdsfpb dal = new DAL.Hzfzjgsdsfpb();

        public Hzfzjgsdsfpb()
        { }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public bool Add(Entity.Hzfzjgsdsfpb model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// Removes several records in one call from a single idlist string, unlike GdzcJszj, which
        /// deletes one id at a time.
        /// </summary>
        public bool DeleteList(string idlist)
        {
            return dal.DeleteList(idlist);
        }

        public List<Entity.Hzfzjgsdsfpb> GetListArray(string strWhere)
        {
            List<Entity.Hzfzjgsdsfpb> list = new List<Entity.Hzfzjgsdsfpb>();
            // Only the first table of the result is mapped, and no rows give an empty list.
            foreach (DataRow row in dal.GetList(strWhere).Tables[0].Rows)
            {
                list.Add(dal.DataRowToModel(row));
            }
            return list;
        }
    }
}
