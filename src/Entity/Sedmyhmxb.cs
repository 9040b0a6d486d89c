using System;

namespace Entity
{
    /// <summary>
    /// Serialized like JWSD, so the private field names form the stored format and must
    /// stay stable.
    /// </summary>
    [Serializable]
    public class Sedmyhmxb
    {
        /// <summary>
        /// The year starts at 0, not null, so a fresh record reports year 0 until one is set. Null
        /// appears only if assigned or restored from stored data.
        /// </summary>
        private int? _kyear = 0;
        /// <summary>
        /// Eleven amounts: BndYnse2, BnyxTze3 to jg10, Bnse11 and Kjzse12; no member is named
        /// Amount1 or Amount10. Each starts at zero and accepts null or any value unchecked.
        /// </summary>
        private decimal? _bndynse2 = 0m;
        private decimal? _amount2 = 0m;
        private decimal? _amount3 = 0m;
        private decimal? _amount4 = 0m;
        private decimal? _amount5 = 0m;
        private decimal? _amount6 = 0m;
        private decimal? _amount7 = 0m;
        private decimal? _amount8 = 0m;
        private decimal? _amount9 = 0m;
        private decimal? _bnse11 = 0m;
        private decimal? _amount11 = 0m;

        public Sedmyhmxb()
        { }
        public int? kyear
        {
            get { return _kyear; }
            set { _kyear = value; }
        }
        public decimal? BndYnse2
        {
            get { return _bndynse2; }
            set { _bndynse2 = value; }
        }
        public decimal? BnyxTze3
        {
            get { return _amount2; }
            set { _amount2 = value; }
        }
        public decimal? BnyxTze4
        {
            get { return _amount3; }
            set { _amount3 = value; }
        }
        public decimal? jg5
        {
            get { return _amount4; }
            set { _amount4 = value; }
        }
        public decimal? jg6
        {
            get { return _amount5; }
            set { _amount5 = value; }
        }
        public decimal? jg7
        {
            get { return _amount6; }
            set { _amount6 = value; }
        }
        public decimal? jg8
        {
            get { return _amount7; }
            set { _amount7 = value; }
        }
        public decimal? jg9
        {
            get { return _amount8; }
            set { _amount8 = value; }
        }
        public decimal? jg10
        {
            get { return _amount9; }
            set { _amount9 = value; }
        }
        public decimal? Bnse11
        {
            get { return _bnse11; }
            set { _bnse11 = value; }
        }
        public decimal? Kjzse12
        {
            get { return _amount11; }
            set { _amount11 = value; }
        }
    }
}
