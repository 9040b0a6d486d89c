/*
 * Serializable data object for one entry, holding a nullable ID and five string fields. Every
 * property passes its value straight to and from a private field with no trimming or validation.
 */
using System;

namespace Entity
{
    [Serializable]
    public class CountryRegion
    {
        #region Model
        /// <summary>
        /// Nullable, so an entry can exist without an ID; every string field reads null until set.
        /// </summary>
        private int? _id;
        private string _beginletter;
        private string _chinesename;
        private string _code;
        private string _simplename;
        private string _englishname;

        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }

        public string BeginLetter
        {
            set { _beginletter = value; }
            get { return _beginletter; }
        }

        public string ChineseName
        {
            set { _chinesename = value; }
            get { return _chinesename; }
        }

        public string code
        {
            set { _code = value; }
            get { return _code; }
        }

        public string simpleName
        {
            set { _simplename = value; }
            get { return _simplename; }
        }

        public string EnglishName
        {
            set { _englishname = value; }
            get { return _englishname; }
        }
        #endregion Model

    }
}
