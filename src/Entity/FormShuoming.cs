/*
 * Pairs a nullable id with two strings, Formname and shuoming, in a serializable data object whose
 * properties store and return their fields unchanged.
 */
using System;

namespace Entity
{
    [Serializable]
    public class FormShuoming
    {
        #region Model
        private int? _id;
        private string _formname;
        private string _shuoming;

        public int? id
        {
            set { _id = value; }
            get { return _id; }
        }

        public string Formname
        {
            set { _formname = value; }
            get { return _formname; }
        }

        public string shuoming
        {
            set { _shuoming = value; }
            get { return _shuoming; }
        }
        #endregion Model

    }
}
