/*
 * Declares an empty validator class with only a parameterless constructor and no logic.
 */
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Validators;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    public class DeclaredReportValidator
    {
        public DeclaredReportValidator()
        {
        }
    }
}
