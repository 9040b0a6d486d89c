/*
 * Carries a code, a nullable ID and a name as plain properties over private fields, with no
 * validation and no defaults beyond null.
 */
using System;
namespace Entity
{
    /// <summary>
    /// CompanyType:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CompanyType
    {
        public CompanyType()
        { }
        #region Model
        private string _code;
        private int? _id;
        private string _name;
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        /// <summary>
        /// ID is nullable, so it reads null until assigned.
        /// </summary>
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
        #endregion Model

    }
}
