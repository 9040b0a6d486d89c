/*
 * Builds shared static configuration from tables of the given DataSet, guarded by two locks so
 * concurrent callers build each part once. SetUp always runs SetUpCalculater first, then builds
 * the bureau, overdue-tax and submission-month configurations only on the first call in the
 * process.
 */
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Configurations;

namespace DALROTIA.TaxStar.SBZS.Facade
{
    public class ConfigrationDataCreator
    {
        private static bool isSetUp = false;
        private static bool isSetUpCalculater = false;
        /// <summary>
        /// Holds the OldGrsds value of the last calculator build. For example, a build with
        /// OldGrsds true sets it true, so the next call rebuilds even with OldGrsds false and
        /// resets it; a third false call then skips.
        /// </summary>
        private static bool isCalculaterOld = false;
        private static object syncObject = new object();
        private static object syncCalculater = new object();
        /// <summary>
        /// Per-instance, so its value must be set before SetUp or SetUpCalculater to affect the
        /// build.
        /// </summary>
        private bool _OldGrsds=false;
        private DataSet _ds;
        public bool OldGrsds
        {
            get { return _OldGrsds; }
            set { _OldGrsds = value; }
        }
        public ConfigrationDataCreator(DataSet ds)
        {
            _ds = ds;
        }

        public void SetUp()
        {
            SetUpCalculater();
            lock (syncObject)
            {
                if (!isSetUp)
                {
                    BreauConfiguration.Build(_ds.Tables["ZD_SYTS"]);
                    OverDueTaxConfiguration.Build(_ds.Tables["ZD_YSKM"]);
                    SubmitionMonthConfiguration.Build(_ds.Tables["ZD_NSQXSET"]);
                    isSetUp = true;
                }
            }
        }

        public void SetUpCalculater()
        {
            lock (syncCalculater)
            {
                // Rebuilds on first use, whenever this instance asks for OldGrsds, or when the
                // previous build used it.
                if (!isSetUpCalculater || OldGrsds || isCalculaterOld)
                {

                    TaxItemCalculateConfiguration.Build(_ds.Tables["ZD_SM"], OldGrsds);
                    TaxItemFluctuateRateConfiguration.Build(_ds.Tables["ZD_FDSL"]);
                    isSetUpCalculater = true;
                    isCalculaterOld = OldGrsds;
                }
            }
        }
    }
}
