/*
 * Business layer for the GdzcJszj detail table. Add, Update, Delete and the list calls pass
 * straight to the FixedAssetTaxAccess data object held in the field. GetListArray turns each row
 * of GetList's first table into an entity through that object's DataRowToModel. TaxItemUpdate
 * reads the column rules for GdzcJszj, sums one column per rule, builds one update statement per
 * rule, and runs them all together at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Utility;

namespace BLL
{
    /// <summary>
    /// 固定资产加速折旧、扣除明细表（GdzcJszj）
    /// </summary>
    public class GdzcJszj
    {
        private readonly DAL.FixedAssetTaxAccess dal = new DAL.FixedAssetTaxAccess();

        public GdzcJszj()
        { }

        public bool Add(Entity.GdzcJszj model)
        {
            return dal.Add(model);
        }

        public bool Update(Entity.GdzcJszj model)
        {
            return dal.Update(model);
        }

        public bool Delete(int id)
        {
            return dal.Delete(id);
        }

        /// <summary>
        /// 获得数据列表，strWhere 含 where 关键字
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetListSB(string strWhere)
        {
            return dal.GetListSB(strWhere);
        }

        public List<Entity.GdzcJszj> GetListArray(string strWhere)
        {
            List<Entity.GdzcJszj> list = new List<Entity.GdzcJszj>();
            // Only Tables[0] is read, and an empty result gives an empty list rather than null.
            foreach (DataRow row in dal.GetList(strWhere).Tables[0].Rows)
            {
                list.Add(dal.DataRowToModel(row));
            }
            return list;
        }

        /// <summary>
        /// 按对应关系（ysgxb, ssb='GdzcJszj'）把明细合计写入报表项目：flag 为 "%" 取全部行合计，否则取资产类别 EquClCode=flag 的行
        /// </summary>
        public void TaxItemUpdate()
        {
            List<Entity.ColumnRule> yslst = new DAL.ColumnRuleDal().GetListArray(" ssb='GdzcJszj'");
            List<string> sqllst = new List<string>();
            foreach (Entity.ColumnRule model in yslst)
            {
                // A null flag filters on an empty category string; it does not fall into the '%'
                // all-rows branch.
                object obj = model.flag == "%"
                    ? SqlHelper.ExecuteScalar("select sum(" + model.zdmc + ") from GdzcJszj")
                    : SqlHelper.ExecuteScalar("select sum(" + model.zdmc + ") from GdzcJszj where EquClCode=?", new OleDbParameter("@EquClCode", model.flag ?? ""));
                // A SQL sum over no rows returns NULL, which is written as 0, so the report item
                // is reset rather than left unchanged.
                sqllst.Add(dal.CreateUpdateSql(model, obj == null || obj == DBNull.Value ? 0 : obj));
            }
            // Statements are collected first and sent in one ExecuteSqlTran call, so no update
            // runs until every sum has been read.
            SqlHelper.ExecuteSqlTran(sqllst);
        }
    }
}
