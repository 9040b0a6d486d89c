/*
 * Carries eleven decimal amounts, a code, a name, a description and three more scalar values as a
 * serializable bag of values with no logic. Description reads and writes the public Memo field,
 * and Code and Name wrap the public _code and _name fields, so each of these values can be reached
 * two ways.
 */
using System;
namespace Entity {

    //KuiSun
    [Serializable]
    public class KuiSun
    {    
        public KuiSun() { }

        #region Model
        private decimal _jg;
        private decimal _jg1;
        private decimal _jg2;
        private decimal _jg3;
        private decimal _jg4;
        private decimal _jg5;
        private decimal _jg6;
        private decimal _jg7;
        private decimal _jg8;
        private decimal _jg9;
        private decimal _jg10;
        private decimal _kvalue;
        private int _kyear;
        /// <summary>
        /// type and kyear are plain ints with no range check, so any integer, negatives included,
        /// is stored as given.
        /// </summary>
        private int _type;
        /// <summary>
        /// Memo is public and is the storage behind Description. Assigning Description = "a" makes
        /// Memo read "a", and the reverse holds too, so renaming or hiding either one changes both
        /// ways in.
        /// </summary>
        public string Memo;
        /// <summary>
        /// _code and _name are public despite their underscore names, so callers can skip Code and
        /// Name. A check placed in those setters would not see writes made straight to the fields.
        /// </summary>
        public string _code;
        public string _name;
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public string Description
        {
            set { Memo = value; }
            get { return Memo; }
        }
        /// <summary>
        /// Eleven non-nullable amounts, jg and jg1 to jg10; an unset one reads 0, same
        /// as a real zero.
        /// </summary>
        public decimal jg
        {
            set { _jg = value; }
            get { return _jg; }
        }
        public decimal jg1
        {
            set { _jg1 = value; }
            get { return _jg1; }
        }
        public decimal jg2
        {
            set { _jg2 = value; }
            get { return _jg2; }
        }
        public decimal jg3
        {
            set { _jg3 = value; }
            get { return _jg3; }
        }
        public decimal jg4
        {
            set { _jg4 = value; }
            get { return _jg4; }
        }
        public decimal jg5
        {
            set { _jg5 = value; }
            get { return _jg5; }
        }
        public decimal jg6
        {
            set { _jg6 = value; }
            get { return _jg6; }
        }
        public decimal jg7
        {
            set { _jg7 = value; }
            get { return _jg7; }
        }
        public decimal jg8
        {
            set { _jg8 = value; }
            get { return _jg8; }
        }
        public decimal jg9
        {
            set { _jg9 = value; }
            get { return _jg9; }
        }
        public decimal jg10
        {
            set { _jg10 = value; }
            get { return _jg10; }
        }
        /// <summary>
        /// Like the amounts, kvalue, kyear and type default to 0, so 0 cannot mean unset.
        /// </summary>
        public decimal kvalue
        {
            set { _kvalue = value; }
            get { return _kvalue; }
        }
        public int kyear
        {
            set { _kyear = value; }
            get { return _kyear; }
        }
        public int type
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model
    }
}
