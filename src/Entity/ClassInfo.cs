/*
 * Holds one row of named string data (xname and xvalue) with an integer ID, an hc row number, an
 * XsFlag and a ClassCode grouping key. Every member is a plain field-backed property with no
 * checks and no derived values.
 */
using System;

namespace Entity
{
    /// <summary>
    /// ClassInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ClassInfo
    {
        #region Model
        private int _id;
        private string _xname;
        private string _xvalue;
        private string _classcode;
        /// <summary>
        /// hc and XsFlag start at 0, but the string fields start as null, so readers must allow for
        /// a null xname, xvalue or ClassCode.
        /// </summary>
        private int _hc = 0;
        private int _xsflag = 0;
        public ClassInfo()
        { }
        #region Model
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int hc
        {
            set { _hc = value; }
            get { return _hc; }
        }
        public string xname
        {
            set { _xname = value; }
            get { return _xname; }
        }
        public string xvalue
        {
            set { _xvalue = value; }
            get { return _xvalue; }
        }
        public int XsFlag
        {
            set { _xsflag = value; }
            get { return _xsflag; }
        }
        public string ClassCode
        {
            set { _classcode = value; }
            get { return _classcode; }
        }
        #endregion Model

        #endregion Model
    }
}
