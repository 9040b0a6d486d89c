/*
 * Contract for building a Writ from a DataSet.
 */
using System.Data;

namespace DALROTIA.TaxStar.SBZS.Writ.Helper
{
    public interface IWritHelper
    {
        Writ GetWrit(DataSet ds);
    }
}
