/*
 * A thin business layer over DAL.FormShuoming. Adding, updating and fetching a FormShuoming entity
 * each forward to one shared dal instance, with no checks or changes.
 */
using Entity;

namespace BLL 
{
    /// <summary>
    /// 业务逻辑类FormShuoming 的摘要说明。
    /// </summary>
    public class FormShuoming
    {
        private readonly DAL.FormShuoming dal = new DAL.FormShuoming();

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Entity.FormShuoming model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Entity.FormShuoming model)
        {
            dal.Update(model);
        }
        /// <summary>
        /// Fetches the single record keyed by its form name, exactly as the DAL returns it.
        /// </summary>
        public Entity.FormShuoming GetModel(string formname)
        {
            return dal.GetModel(formname);
        }
        #endregion  BasicMethod
    }

}
