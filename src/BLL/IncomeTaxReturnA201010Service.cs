/*
 * Serves the qysdsyjdyjsbbA201010 entity in a pass-through shape: each CRUD and query method hands
 * its arguments to one DAL.IncomeTaxReturnA201010Dal object and returns what it gives back. Entity
 * lists are built by fetching a DataSet through the DAL's GetList and mapping each row of its
 * first table with the DAL's DataRowToModel, skipping rows that map to null.
 */
using System.Data;
using System.Collections.Generic;
namespace BLL
{
    /// <summary>
    /// 业务逻辑类IncomeTaxReturnA201010Service 的摘要说明。
    /// </summary>
    public class IncomeTaxReturnA201010Service
    {
        private readonly DAL.IncomeTaxReturnA201010Dal dal = new DAL.IncomeTaxReturnA201010Dal();
        public IncomeTaxReturnA201010Service()
        { }
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Entity.qysdsyjdyjsbbA201010 model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Entity.qysdsyjdyjsbbA201010 model)
        {
            return dal.Update(model);
        }
        /// <summary>
        /// Takes no key, so which rows are removed is decided entirely inside the DAL's Delete.
        /// </summary>
        public bool Delete()
        {
            return dal.Delete();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Entity.qysdsyjdyjsbbA201010 GetModel(string wherestr)
        {

            return dal.GetModel(wherestr);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得实体列表
        /// </summary>
        public List<Entity.qysdsyjdyjsbbA201010> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Assumes the DataSet holds at least one table; Tables[0] throws
            // IndexOutOfRangeException if it has none.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 转换物品数据列表
        /// </summary>
        public List<Entity.qysdsyjdyjsbbA201010> DataTableToList(DataTable dt)
        {
            List<Entity.qysdsyjdyjsbbA201010> lst = new List<Entity.qysdsyjdyjsbbA201010>();
            int rowsCount = dt.Rows.Count;
            // An empty table skips the loop and yields an empty list, never null.
            if (rowsCount > 0)
            {
                Entity.qysdsyjdyjsbbA201010 cm;
                for (int n = 0; n < rowsCount; n++)
                {
                    cm = dal.DataRowToModel(dt.Rows[n]);
                    if (cm != null)
                    {
                        lst.Add(cm);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// 获得全部数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
