/*
 * Serializable data object for one row, where each property stores and returns its private field
 * directly. ID is nullable while Pid is a plain int, so an unset Pid reads as 0, not null. RentTax
 * and NationalTax are stored as strings, not numbers.
 */
using System;

namespace Entity
{
    [Serializable]
    public class CompanyRegionList
    {
        #region Model
        private string _code;
        private string _desc;
        private int? _id;
        private string _name;
        /// <summary>
        /// Non-nullable, so a row with no assigned Pid carries 0, the same value as an explicit
        /// zero.
        /// </summary>
        private int _pid;
        private string _renttax;
        private string _nationaltax;

        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }

        public string desc
        {
            set { _desc = value; }
            get { return _desc; }
        }

        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }

        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public int Pid
        {
            set { _pid = value; }
            get { return _pid; }
        }

        public string RentTax
        {
            set { _renttax = value; }
            get { return _renttax; }
        }

        public string NationalTax
        {
            set { _nationaltax = value; }
            get { return _nationaltax; }
        }
        #endregion Model

    }
}
