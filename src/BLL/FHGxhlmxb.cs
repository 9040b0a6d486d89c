/*
 * Reads the dividend-income table through DAL.FHGxhlmxb, either as the raw DataSet or as a list of
 * entities.
 */
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    /// <summary>
    /// 符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表（FHGxhlmxb）
    /// </summary>
    public class FHGxhlmxb
    {
        private readonly DAL.FHGxhlmxb dal = new DAL.FHGxhlmxb();

        public FHGxhlmxb()
        { }

        public DataSet GetAllList()
        {
            return dal.GetList("");
        }

        public List<Entity.FHGxhlmxb> GetListArray()
        {
            List<Entity.FHGxhlmxb> list = new List<Entity.FHGxhlmxb>();
            // An empty filter selects every row. Each row of the first table becomes one entity
            // through DataRowToModel, in row order.
            foreach (DataRow row in dal.GetList("").Tables[0].Rows)
            {
                list.Add(dal.DataRowToModel(row));
            }
            return list;
        }
    }
}
