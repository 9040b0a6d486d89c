/*
 * Serializable data holder for one push message, with one private backing field behind each
 * property and no validation in any setter. Unset string properties are null, isRead starts false,
 * and the two DateTime properties hold DateTime.MinValue until assigned.
 */
using System;

namespace TaxZhuShou.Entity
{
    /// <summary>
    /// Binary serialization of this attribute writes the private backing fields, so renaming those
    /// fields changes the stored form.
    /// </summary>
    [Serializable]
    public class TuiSongXiaoXi
    {
        public TuiSongXiaoXi() { }

        private string _id;
        public string id
        {
            set { _id = value; }
            get { return _id; }
        }

        private string _m_type;

        public string m_type
        {
            get { return _m_type; }
            set { _m_type = value; }
        }

        private string _m_fenlei;

        public string m_fenlei
        {
            get { return _m_fenlei; }
            set { _m_fenlei = value; }
        }
        private string _m_title;

        public string m_title
        {
            get { return _m_title; }
            set { _m_title = value; }
        }
        private string _m_content;

        public string m_content
        {
            get { return _m_content; }
            set { _m_content = value; }
        }
        private string _m_info;

        public string m_info
        {
            get { return _m_info; }
            set { _m_info = value; }
        }
        private string _m_pic;

        public string m_pic
        {
            get { return _m_pic; }
            set { _m_pic = value; }
        }

        private string _m_fanwei;

        public string m_fanwei
        {
            get { return _m_fanwei; }
            set { _m_fanwei = value; }
        }
        /// <summary>
        /// The initializer runs on every construction, so new messages start unread.
        /// </summary>
        private bool _isread = false;
        public bool isRead
        {
            get { return _isread; }
            set { _isread = value; }
        }
        private DateTime _addtime;

        public DateTime addtime
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        private string _m_level;

        public string m_level
        {
            get { return _m_level; }
            set { _m_level = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset end time is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _m_endtime;

        public DateTime m_endtime
        {
            get { return _m_endtime; }
            set { _m_endtime = value; }
        }
        private string _m_url;

        public string m_url
        {
            get { return _m_url; }
            set { _m_url = value; }
        }

        /// <summary>
        /// Auto-property with a compiler-generated backing field, unlike the explicit fields above.
        /// </summary>
        public string m_fields { get; set; }

    }
}
