/*
 * Carries one rule record: an optional integer id and five string fields, ssb, zdmc, zbxmh, flag
 * and bz, all passed through unchecked.
 */
using System;


namespace Entity
{
    [Serializable]
    public class ColumnRule
    {
        #region Model
        /// <summary>
        /// id is a nullable int, so a record whose id was never set reads as null rather than 0.
        /// flag is a string rather than a bool, so any text can be stored in it.
        /// </summary>
        private int? _id;
        private string _ssb;
        private string _zdmc;
        private string _zbxmh;
        private string _flag;
        private string _bz;

        public int? id
        {
            set { _id = value; }
            get { return _id; }
        }

        public string ssb
        {
            set { _ssb = value; }
            get { return _ssb; }
        }

        public string zdmc
        {
            set { _zdmc = value; }
            get { return _zdmc; }
        }

        public string zbxmh
        {
            set { _zbxmh = value; }
            get { return _zbxmh; }
        }

        public string flag
        {
            set { _flag = value; }
            get { return _flag; }
        }

        public string bz
        {
            set { _bz = value; }
            get { return _bz; }
        }
        #endregion Model

    }
}
