using System;

namespace Entity
{
    /// <summary>
    /// Same shape as ZcssNatzmxbCode but a separate type, so the two are not interchangeable and
    /// must be changed in step if their fields should stay alike.
    /// </summary>
    [Serializable]
    public class GdzcJszjCode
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
