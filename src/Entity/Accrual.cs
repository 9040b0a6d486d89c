/*
 * Holds one record of named values as a plain serializable data object. Each public property reads
 * and writes its own private backing field with no validation, conversion or computation, so
 * values pass through unchanged. No member depends on another, and no call order is required. The
 * id is a nullable int and can be left unset. Every decimal field starts at zero and every string
 * field starts at null until assigned.
 */
using System;

namespace Entity
{
    [Serializable]
    public class Accrual
    {
        #region Model
        /// <summary>
        /// Nullable, so an object can exist without an id; the decimal and int fields cannot signal
        /// unset and read as zero instead.
        /// </summary>
        private int? _id;
        private string _biaoming;
        private decimal _bj;
        /// <summary>
        /// ts is the only int among the numeric fields; all the others use decimal, so its values
        /// carry no fractional part.
        /// </summary>
        private int _ts;
        private decimal _sjnlv;
        private decimal _yhnlv;
        private decimal _sjlxzc;
        private decimal _lxzcxe;
        private string _jkdw;
        private decimal _gqje;
        private decimal _zqje;
        private decimal _lxzcTze;

        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string BiaoMing
        {
            get { return _biaoming; }
            set { _biaoming = value; }
        }

        public decimal bj
        {
            get { return _bj; }
            set { _bj = value; }
        }

        public int ts
        {
            get { return _ts; }
            set { _ts = value; }
        }

        public decimal sjnlv
        {
            get { return _sjnlv; }
            set { _sjnlv = value; }
        }

        public decimal yhnlv
        {
            get { return _yhnlv; }
            set { _yhnlv = value; }
        }

        public decimal sjlxzc
        {
            get { return _sjlxzc; }
            set { _sjlxzc = value; }
        }

        public decimal lxzcxe
        {
            get { return _lxzcxe; }
            set { _lxzcxe = value; }
        }

        public string jkdw
        {
            get { return _jkdw; }
            set { _jkdw = value; }
        }

        public decimal gqje
        {
            get { return _gqje; }
            set { _gqje = value; }
        }

        public decimal zqje
        {
            get { return _zqje; }
            set { _zqje = value; }
        }

        /// <summary>
        /// Stored independently of sjlxzc and lxzcxe; nothing here
        /// ties the three together.
        /// </summary>
        public decimal LxzcTze
        {
            get { return _lxzcTze; }
            set { _lxzcTze = value; }
        }
        #endregion Model
    }

}
