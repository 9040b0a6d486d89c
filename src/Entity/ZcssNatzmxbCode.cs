using System;

namespace Entity
{
    /// <summary>
    /// Serializable code and name pair; both strings accept null and no uniqueness of the code is
    /// enforced.
    /// </summary>
    [Serializable]
    public class ZcssNatzmxbCode
    {
        #region Model
        /// <summary>
        /// Nullable so an unsaved row carries no key.
        /// </summary>
        private int? _id;
        private string _equclcode;
        private string _equclname;

        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string EquClCode
        {
            get { return _equclcode; }
            set { _equclcode = value; }
        }

        public string EquClName
        {
            set { _equclname = value; }
            get { return _equclname; }
        }
        #endregion Model

    }
}
