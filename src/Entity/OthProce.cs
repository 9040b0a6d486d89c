/*
 * Serializable data object with a nullable id, three string fields and four decimal amounts; each
 * property simply stores or returns its backing field. Nothing relates ProAccVal, ProTaxVal,
 * ProAdd and ProDec to each other, so no total or difference among them is computed or kept
 * consistent here.
 */
using System;

namespace Entity
{
    [Serializable]
    public class OthProce
    {
        #region Model
        private int? _id;
        private string _procode;
        private string _proname;
        private string _proclass;
        /// <summary>
        /// Decimal amounts default to 0 and accept negative values, since no setter checks its
        /// input.
        /// </summary>
        private decimal _proaccval;
        private decimal _protaxval;
        private decimal _proadd;
        private decimal _prodec;

        public int? id
        {
            set { _id = value; }
            get { return _id; }
        }

        public string ProCode
        {
            set { _procode = value; }
            get { return _procode; }
        }

        public string ProName
        {
            set { _proname = value; }
            get { return _proname; }
        }

        public string ProClass
        {
            set { _proclass = value; }
            get { return _proclass; }
        }

        public decimal ProAccVal
        {
            set { _proaccval = value; }
            get { return _proaccval; }
        }

        public decimal ProTaxVal
        {
            set { _protaxval = value; }
            get { return _protaxval; }
        }

        public decimal ProAdd
        {
            set { _proadd = value; }
            get { return _proadd; }
        }

        public decimal ProDec
        {
            set { _prodec = value; }
            get { return _prodec; }
        }
        #endregion Model

    }
}
