/*
 * Models one entry of a code table: a code in Djzclx_dm, its name in Djzclxmc, three category
 * flags, a parent code and two status flags, all held as strings. Parent links are plain codes, so
 * any hierarchy comes only from matching ParentRegistrationTypeCode against other entries'
 * Djzclx_dm.
 */
namespace Entity
{
    /// <summary>
    /// 登记注册类型代码(登记注册类型代码)
    /// </summary>
    public class Dm_dj_djzclx
    {
        /// <summary>
        /// The constructor sets nothing, so every property of a new entry starts as null.
        /// </summary>
        public Dm_dj_djzclx()
        { }
        #region Model
        private string _registrationtypecode;
        private string _registrationtypename;
        /// <summary>
        /// The category, in-use and valid flags are strings rather than bools, so callers compare
        /// their text. Nothing here limits the values they may hold, and a null flag is not the
        /// same as an empty one.
        /// </summary>
        private string _majorcategoryflag;
        private string _subcategoryflag;
        private string _minorcategoryflag;
        /// <summary>
        /// Nothing here checks that this code names an existing entry or that it differs from
        /// Djzclx_dm.
        /// </summary>
        private string _parentregistrationtypecode;
        private string _inuseflag;
        private string _validflag;
        public string Djzclx_dm
        {
            set { _registrationtypecode = value; }
            get { return _registrationtypecode; }
        }
        public string Djzclxmc
        {
            set { _registrationtypename = value; }
            get { return _registrationtypename; }
        }
        public string MajorCategoryFlag
        {
            set { _majorcategoryflag = value; }
            get { return _majorcategoryflag; }
        }
        public string SubCategoryFlag
        {
            set { _subcategoryflag = value; }
            get { return _subcategoryflag; }
        }
        public string MinorCategoryFlag
        {
            set { _minorcategoryflag = value; }
            get { return _minorcategoryflag; }
        }
        public string ParentRegistrationTypeCode
        {
            set { _parentregistrationtypecode = value; }
            get { return _parentregistrationtypecode; }
        }
        public string InUseFlag
        {
            set { _inuseflag = value; }
            get { return _inuseflag; }
        }
        public string ValidFlag
        {
            set { _validflag = value; }
            get { return _validflag; }
        }
        #endregion Model

    }
}
