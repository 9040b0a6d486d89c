/*
 * Serializable category record with a nullable integer ID, a code, a name and a parent code; each
 * property stores and returns its backing field unchanged.
 */
using System;
namespace Entity
{
    [Serializable]
    public class TaxCategory
    {
        private int? _id;
        private string _SDJMYHSX_DM;
        private string _SDJMYHSXMC;
        private string _SJSDJMYHSX_DM;
        public TaxCategory()
        { }
        public int? ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CategoryCode
        {
            set { _SDJMYHSX_DM = value; }
            get { return _SDJMYHSX_DM; }
        }
        public string CategoryName
        {
            set { _SDJMYHSXMC = value; }
            get { return _SDJMYHSXMC; }
        }
        public string ParentCategoryCode
        {
            // Links to another category's CategoryCode by value only; no lookup or check happens
            // here.
            set { _SJSDJMYHSX_DM = value; }
            get { return _SJSDJMYHSX_DM; }
        }
    }
}
