/*
 * Thin pass-through to DAL.Accrualgl: GetListArray requests the list with an empty filter string,
 * and Update forwards the model without a null check.
 */
namespace BLL
{
    using DAL;
    using Entity;
    using System.Collections.Generic;
    using System.Data.OleDb;

    public class Accrualgl
    {
        private readonly DAL.Accrualgl dal = new DAL.Accrualgl();

        public Accrualgl()
        {
        }

        public List<Entity.Accrualgl> GetListArray()
        {
            return this.dal.GetListArray("");
        }

        public void Update(Entity.Accrualgl model)
        {
            this.dal.Update(model);
        }
    }
}
