/*
 * Holds one check result as four string properties: a problem code, its description, and two flags
 * stored as text. Each property is a plain wrapper over a private field with no validation or
 * default, so unset values read back as null. The class is marked Serializable, so binary
 * serialization stores those private fields.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 表表异常
    /// </summary>
    [Serializable]
    public class BBYH
    {
        public BBYH()
        { }

        #region 公共属性

        private string _wtcode;
        private string _wtcontent;
        private string _ishave;
        /// <summary>
        /// _crrent is the backing field of IsCurrent, not a separate value.
        /// </summary>
        private string _crrent;
        /// <summary>
        /// 问题代码
        /// </summary>
        public string Wtcode
        {
            get
            {
                return this._wtcode;
            }
            set
            {
                this._wtcode = value;
            }
        }
        /// <summary>
        /// 问题描述
        /// </summary>
        public string WtContent
        {
            get
            {
                return this._wtcontent;
            }
            set
            {
                this._wtcontent = value;
            }
        }
        /// <summary>
        /// 是否存在问题：true 是：false 否
        /// </summary>
        public string Ishave
        {
            get
            {
                return this._ishave;
            }
            set
            {
                this._ishave = value;
            }
        }
        /// <summary>
        /// 是否当前年
        /// </summary>
        public string IsCurrent
        {
            get
            {
                return this._crrent;
            }
            set
            {
                this._crrent = value;
            }
        }
        #endregion
    }
}
