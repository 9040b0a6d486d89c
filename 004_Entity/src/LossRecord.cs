using System;
namespace Entity {

    //LossRecord
    [Serializable]
    public class LossRecord
    {    
        public LossRecord() { }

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
        private int _type;
        /// <summary>
        /// Public field that Description also wraps, so writing either changes both.
        /// </summary>
        public string Memo;
        /// <summary>
        /// Public backing fields: Code and Name read and write these, so direct field writes show
        /// through the properties.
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
        /// Eleven non-nullable amounts, Amount and Amount1 to Amount10; an unset one reads 0, same
        /// as a real zero.
        /// </summary>
        public decimal Amount
        {
            set { _jg = value; }
            get { return _jg; }
        }
        public decimal Amount1
        {
            set { _jg1 = value; }
            get { return _jg1; }
        }
        public decimal Amount2
        {
            set { _jg2 = value; }
            get { return _jg2; }
        }
        public decimal Amount3
        {
            set { _jg3 = value; }
            get { return _jg3; }
        }
        public decimal Amount4
        {
            set { _jg4 = value; }
            get { return _jg4; }
        }
        public decimal Amount5
        {
            set { _jg5 = value; }
            get { return _jg5; }
        }
        public decimal Amount6
        {
            set { _jg6 = value; }
            get { return _jg6; }
        }
        public decimal Amount7
        {
            set { _jg7 = value; }
            get { return _jg7; }
        }
        public decimal Amount8
        {
            set { _jg8 = value; }
            get { return _jg8; }
        }
        public decimal Amount9
        {
            set { _jg9 = value; }
            get { return _jg9; }
        }
        public decimal Amount10
        {
            set { _jg10 = value; }
            get { return _jg10; }
        }
        /// <summary>
        /// Like the amounts, kvalue, kyear and LossType default to 0, so 0 cannot mean unset.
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
        public int LossType
        {
            set { _type = value; }
            get { return _type; }
        }
        #endregion Model
    }
}
