using System.Data;

namespace BLL
{
    /// <summary>
    /// 业务逻辑类SSYH 的摘要说明。
    /// </summary>
    public class SSYH
    {
        private readonly DAL.SSYH dal = new DAL.SSYH();
        public SSYH()
        { }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="ssxm">属性项目</param>
        /// <param name="xmcode">相应的项目</param>
        /// <returns></returns>
        public DataSet GetDataSet(string ssxm, string xmcode)
        {
            return dal.GetDataSet(ssxm, xmcode);
        }
    }
}
