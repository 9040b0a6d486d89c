/*
 * Holds a processing time as a string and two decimal amounts, with no parsing or checks.
 */
using System;
namespace Entity {

    //XWQY
    [Serializable]
    public class XWQY
    {
        public XWQY() { }

        #region Model
        /// <summary>
        /// ProcessTime is backed by _clsj and stays null until set, so a caller must parse the text
        /// before comparing times.
        /// </summary>
        private string _clsj;
        private decimal _Yhl;
        private decimal _qzjb;
        public string ProcessTime
        {
            set { _clsj = value; }
            get { return _clsj; }
        }
        public decimal Yhl
        {
            set { _Yhl = value; }
            get { return _Yhl; }
        }
        public decimal Qzjb
        {
            set { _qzjb = value; }
            get { return _qzjb; }
        }
        #endregion Model
    }
}
