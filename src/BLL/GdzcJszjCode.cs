/*
 * Gives callers the full GdzcJszjCode entity list from the DAL, with no filter argument and no
 * processing in between.
 */
using System.Collections.Generic;

namespace BLL
{
    public class GdzcJszjCode
    {

       private readonly DAL.GdzcJszjCode dal = new DAL.GdzcJszjCode();

        /// <summary>
        /// Pass-through to the DAL.
        /// </summary>
        public List<Entity.GdzcJszjCode> GetListArray()
        {
            return dal.GetListArray();
        }
    }
}
