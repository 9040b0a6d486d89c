/*
 * Forwards queries and value updates for the assessed-collection report items to DAL.TaxItemhd
 * through one data-access instance held per object. UpdateTaxitemhd is the one method with its own
 * logic: it clears the stored values when the company's assessment method changes.
 */
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 核定征收报表项目（TaxItemhd）
    /// </summary>
    public class TaxItemhd
    {
        private readonly DAL.TaxItemhd dal = new DAL.TaxItemhd();

        public TaxItemhd()
        { }

        public List<Entity.TaxItemhd> GetListArrayAll(string strWhere)
        {
            return dal.GetListArrayAll(strWhere);
        }

        public List<Entity.TaxItemhd> GetListBySmClassCode(string ClassCode, string asstype)
        {
            return dal.GetListBySmClassCode(ClassCode, asstype);
        }

        public void Update(string xMCode, decimal valueItem)
        {
            dal.Update(xMCode, valueItem);
        }

        public string GetValueItemnd(string nd)
        {
            return dal.GetValueItemnd(nd);
        }

        /// <summary>
        /// 保存企业信息时：核定方式改变（或首次保存）则清空核定征收报表的数值
        /// </summary>
        public void UpdateTaxitemhd(string hdfs, Entity.CompanyInformation com, Entity.CompanyInformation comold)
        {
            // A null comold means the company is being saved for the first time, which also
            // clears; an unchanged hdfs leaves the values alone.
            if (comold == null || comold.hdfs != hdfs)
            {
                dal.UpdateValueItem();
            }
        }

        /// <summary>
        /// 享受软件产业优惠政策的企业保存时的项目处理。没有可依据的规则，不改动数据。
        /// </summary>
        public void Updaterjjcdl()
        {
        }

        /// <summary>
        /// 个人独资、合伙企业保存时的项目处理。没有可依据的规则，不改动数据。
        /// </summary>
        public void Updaterhbks()
        {
        }
    }
}
