/*
 * Thin wrapper over DAL.EquBook. Both methods return the data layer's DataSet unchanged.
 */
using System.Data;

namespace BLL
{
    /// <summary>
    /// 资产折旧、摊销情况及纳税调整明细表（EquBook）
    /// </summary>
    public class EquBook
    {
        private readonly DAL.EquBook dal = new DAL.EquBook();

        public EquBook()
        { }

        public DataSet GetList()
        {
            return dal.GetList();
        }

        public DataSet GetExcelData()
        {
            return dal.GetExcelData();
        }
    }
}
