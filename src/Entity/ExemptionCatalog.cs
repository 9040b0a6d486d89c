/*
 * Carries a catalog entry as a nullable ID plus a code and a name, each a plain get/set property
 * over a private field; it is Serializable and does no checking.
 */
using System;

namespace Entity
{
    /// <summary>
    /// ExemptionCatalog:实体类
    /// </summary>
    [Serializable]
    public class ExemptionCatalog
    {
        public ExemptionCatalog()
        { }
        #region Model
        /// <summary>
        /// ID is nullable, so a new instance reports null rather than 0 until a caller sets it.
        /// </summary>
        private int? _id;
        private string _jcdlgjzyclsbqysdsyhml_dm;
        private string _jcdlgjzyclsbqysdsyhmlmc;
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CatalogCode
        {
            set { _jcdlgjzyclsbqysdsyhml_dm = value; }
            get { return _jcdlgjzyclsbqysdsyhml_dm; }
        }
        public string CatalogName
        {
            set { _jcdlgjzyclsbqysdsyhmlmc = value; }
            get { return _jcdlgjzyclsbqysdsyhmlmc; }
        }
        #endregion Model

    }
}
