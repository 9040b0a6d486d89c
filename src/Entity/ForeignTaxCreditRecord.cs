/*
 * Holds one record of figures: an optional ID, the text fields Dmfs, Contury, ND and ZXMCode, and
 * nineteen decimal amounts. Each property reads and writes only its own field, and no amount is
 * computed from any other. Any totals or remainders among them are therefore whatever the caller
 * stored.
 */
using System;

namespace Entity
{
    /// <summary>
    /// Field-based serializers that honor [Serializable] write the private field names, so renaming
    /// a field such as _contury changes the stored form even though the property name stays the
    /// same.
    /// </summary>
    [Serializable]
    public class ForeignTaxCreditRecord
    {
        #region Model
        /// <summary>
        /// _id is nullable, so a record can exist without an ID. Compared with any int it gives
        /// false until it is set.
        /// </summary>
        private int? _id;
        private string _dmfs;
        private string _contury;
        /// <summary>
        /// The decimal amounts are non-nullable and start at 0, so an amount that was never
        /// supplied cannot be told apart from a real zero.
        /// </summary>
        private decimal _jwsd;
        private decimal _jwyjndsdsse;
        private decimal _jwsdhswhssd;
        private decimal _mbyqndks;
        private decimal _mssd;
        private decimal _mbkqjwsd;
        private decimal _kmbjnks;
        private decimal _jwynssde;
        private decimal _zgfdsl;
        private decimal _jwsdynse;
        private decimal _jwsdkdmse;
        private decimal _jwsdskcxe;
        private decimal _bnjwsddmse;
        private decimal _wcgjwsdskcxeye;
        private decimal _cgjwsdskcxeye;
        private decimal _bnkdkyqndsdse;
        private decimal _yqndjwsdwdme;
        private decimal _qwnjwsdyjskwdkye;
        private decimal _dldke;
        /// <summary>
        /// ND and ZXMCode are strings with no format check, so any text is accepted, and they start
        /// as null.
        /// </summary>
        private string _nd;
        private string _zxmcode;

        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }

        public string Dmfs
        {
            set { _dmfs = value; }
            get { return _dmfs; }
        }

        public string Contury
        {
            set { _contury = value; }
            get { return _contury; }
        }

        public decimal Jwsd
        {
            set { _jwsd = value; }
            get { return _jwsd; }
        }

        public decimal Jwyjndsdsse
        {
            set { _jwyjndsdsse = value; }
            get { return _jwyjndsdsse; }
        }

        public decimal Jwsdhswhssd
        {
            set { _jwsdhswhssd = value; }
            get { return _jwsdhswhssd; }
        }

        public decimal Mbyqndks
        {
            set { _mbyqndks = value; }
            get { return _mbyqndks; }
        }

        public decimal Mssd
        {
            set { _mssd = value; }
            get { return _mssd; }
        }

        public decimal Mbkqjwsd
        {
            set { _mbkqjwsd = value; }
            get { return _mbkqjwsd; }
        }

        public decimal Kmbjnks
        {
            set { _kmbjnks = value; }
            get { return _kmbjnks; }
        }

        public decimal Jwynssde
        {
            set { _jwynssde = value; }
            get { return _jwynssde; }
        }

        public decimal Zgfdsl
        {
            set { _zgfdsl = value; }
            get { return _zgfdsl; }
        }

        public decimal Jwsdynse
        {
            set { _jwsdynse = value; }
            get { return _jwsdynse; }
        }

        public decimal Jwsdkdmse
        {
            set { _jwsdkdmse = value; }
            get { return _jwsdkdmse; }
        }

        public decimal Jwsdskcxe
        {
            set { _jwsdskcxe = value; }
            get { return _jwsdskcxe; }
        }

        public decimal Bnjwsddmse
        {
            set { _bnjwsddmse = value; }
            get { return _bnjwsddmse; }
        }

        /// <summary>
        /// WCgjwsdskcxeye and Cgjwsdskcxeye differ only by the leading W and are separate fields;
        /// writing one does not change the other.
        /// </summary>
        public decimal WCgjwsdskcxeye
        {
            set { _wcgjwsdskcxeye = value; }
            get { return _wcgjwsdskcxeye; }
        }

        public decimal Cgjwsdskcxeye
        {
            set { _cgjwsdskcxeye = value; }
            get { return _cgjwsdskcxeye; }
        }

        public decimal Bnkdkyqndsdse
        {
            set { _bnkdkyqndsdse = value; }
            get { return _bnkdkyqndsdse; }
        }

        public decimal Yqndjwsdwdme
        {
            set { _yqndjwsdwdme = value; }
            get { return _yqndjwsdwdme; }
        }

        public decimal Qwnjwsdyjskwdkye
        {
            set { _qwnjwsdyjskwdkye = value; }
            get { return _qwnjwsdyjskwdkye; }
        }

        /// <summary>
        /// Each setter stores its value unchanged, so negative amounts and amounts with more than
        /// two decimal places are kept as given.
        /// </summary>
        public decimal Dldke
        {
            set { _dldke = value; }
            get { return _dldke; }
        }

        public string ND
        {
            set { _nd = value; }
            get { return _nd; }
        }

        public string ZXMCode
        {
            set { _zxmcode = value; }
            get { return _zxmcode; }
        }

        #endregion Model

    }
}
