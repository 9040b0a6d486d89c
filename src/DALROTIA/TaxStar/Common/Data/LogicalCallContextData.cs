using System;
using System.Runtime.Remoting.Messaging;

namespace DALROTIA.TaxStar.Common.Data
{
    /// <summary>
    /// Data object used to pass the UI type
    /// </summary>
    [Serializable]
    public class LogicalCallContextData : ILogicalThreadAffinative
    {
        /// <summary>
        /// Public field holding the value returned by getUIType; assigning it later changes what
        /// the call context carries.
        /// </summary>
        public String uiType;

        /// <summary>
        /// The type string is stored as given, with no null check.
        /// </summary>
        public LogicalCallContextData(String type)
        {
            uiType = type;
        }

        public String getUIType
        {
            get
            {
                return uiType;
            }
        }
    }
}
