using System;

namespace Entity
{
    /// <summary>
    /// Serializable record of one foreign tax credit line. All amounts are non-nullable decimals
    /// that default to zero, and none is derived from another here, so balances and limits must be
    /// filled in consistently by the caller.
    /// </summary>
    [Serializable]
    public class ForeignIncomeTaxCredit
    {
        #region Model
        /// <summary>
        /// Nullable key; zero amounts below cannot signal an unset value.
        /// </summary>
        private int? _id;
        private string _dmfs;
        /// <summary>
        /// The field and property keep the spelling Contury; serialized data and bindings depend on
        /// that name, so renaming would break them.
        /// </summary>
        private string _contury;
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
        /// <summary>
        /// End and start balances are set separately; nothing here carries one year's end balance
        /// into the next year's start.
        /// </summary>
        private decimal _wcgjwsdskcxeye;
        private decimal _cgjwsdskcxeye;
        private decimal _bnkdkyqndsdse;
        private decimal _yqndjwsdwdme;
        private decimal _qwnjwsdyjskwdkye;
        private decimal _dldke;
        /// <summary>
        /// Fiscal year is held as a string, so ordering and comparison are textual rather than
        /// numeric.
        /// </summary>
        private string _nd;
        private string _zxmcode;

        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }

        public string CalcMethod
        {
            set { _dmfs = value; }
            get { return _dmfs; }
        }

        public string Contury
        {
            set { _contury = value; }
            get { return _contury; }
        }

        public decimal ForeignIncome
        {
            set { _jwsd = value; }
            get { return _jwsd; }
        }

        public decimal ForeignIncomeAnnualTax
        {
            set { _jwyjndsdsse = value; }
            get { return _jwyjndsdsse; }
        }

        public decimal ForeignIncomeTaxWithheld
        {
            set { _jwsdhswhssd = value; }
            get { return _jwsdhswhssd; }
        }

        public decimal PriorYearCredit
        {
            set { _mbyqndks = value; }
            get { return _mbyqndks; }
        }

        public decimal DeductibleLimit
        {
            set { _mssd = value; }
            get { return _mssd; }
        }

        public decimal CreditableForeignIncome
        {
            set { _mbkqjwsd = value; }
            get { return _mbkqjwsd; }
        }

        public decimal CreditableTaxPayable
        {
            set { _kmbjnks = value; }
            get { return _kmbjnks; }
        }

        public decimal Jwynssde
        {
            set { _jwynssde = value; }
            get { return _jwynssde; }
        }

        public decimal DirectHoldingRatio
        {
            set { _zgfdsl = value; }
            get { return _zgfdsl; }
        }

        public decimal ForeignIncomePayableTax
        {
            set { _jwsdynse = value; }
            get { return _jwsdynse; }
        }

        public decimal ForeignIncomeDeductedAmount
        {
            set { _jwsdkdmse = value; }
            get { return _jwsdkdmse; }
        }

        public decimal ForeignIncomeRemainingCredit
        {
            set { _jwsdskcxe = value; }
            get { return _jwsdskcxe; }
        }

        public decimal CurrentYearForeignDeduction
        {
            set { _bnjwsddmse = value; }
            get { return _bnjwsddmse; }
        }

        public decimal ForeignCreditBalanceEnd
        {
            set { _wcgjwsdskcxeye = value; }
            get { return _wcgjwsdskcxeye; }
        }

        public decimal ForeignCreditBalanceStart
        {
            set { _cgjwsdskcxeye = value; }
            get { return _cgjwsdskcxeye; }
        }

        public decimal CurrentYearCarryoverCredit
        {
            set { _bnkdkyqndsdse = value; }
            get { return _bnkdkyqndsdse; }
        }

        public decimal PriorYearForeignUnused
        {
            set { _yqndjwsdwdme = value; }
            get { return _yqndjwsdwdme; }
        }

        public decimal NextYearBalance
        {
            set { _qwnjwsdyjskwdkye = value; }
            get { return _qwnjwsdyjskwdkye; }
        }

        public decimal Dldke
        {
            set { _dldke = value; }
            get { return _dldke; }
        }

        public string FiscalYear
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
