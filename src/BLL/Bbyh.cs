/*
 * Thin layer over DAL.Bbyh that lists rows, checks Wtcode before updating, and passes an empty
 * filter string for GetAllList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Utility;

namespace BLL
{
    public class Bbyh
    {
        private readonly DAL.Bbyh dal = new DAL.Bbyh();
        public Bbyh()
        {
        }
        public List<Entity.BBYH> GetListArray()
        {
            return dal.GetListArray();
        }

        public void Update(Entity.BBYH model)
        {
            // Wtcode must be set before the DAL update.
            if (model.Wtcode == null)
            {
                // A null model fails earlier, with NullReferenceException, when Wtcode is read.
                throw new ArgumentNullException();
            }
            dal.Update(model);
        }
        public DataSet GetAllList()
        {
            return dal.GetList("");
        }




    }
}
