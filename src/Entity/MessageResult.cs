/*
 * Plain data holders: each property only reads or writes its private field, with no checks.
 * MessageResult pairs one result object with type and info strings, and result groups three video
 * strings; RelationType is a separate record of five strings.
 */
namespace Entity
{
    /// <summary>
    /// Every field starts as null, so a new MessageResult has no result object until messageResult
    /// is assigned, and reading its video fields before then fails.
    /// </summary>
    public class MessageResult
    {
        private result _result;
        private string _messageType;
        private string _messageInfo;

        public result messageResult
        {
            get { return _result; }
            set { _result = value; }
        }
        public string messageType
        {
            get { return _messageType; }
            set { _messageType = value; }
        }
        public string messageInfo
        {
            get { return _messageInfo; }
            set { _messageInfo = value; }
        }
    }

    /// <summary>
    /// Holds one video's title, content and url; nothing ties these strings together or checks
    /// them.
    /// </summary>
    public class result
    {
        private string _video_title;
        private string _video_content;
        private string _videourl;

        public string video_title
        {
            get { return _video_title; }
            set { _video_title = value; }
        }
        public string video_content
        {
            get { return _video_content; }
            set { _video_content = value; }
        }
        public string video_url
        {
            get { return _videourl; }
            set { _videourl = value; }
        }
    }



    public class RelationType
    {
        private string _relationTypeCode;
        private string _relationTypeName;
        /// <summary>
        /// Both flags are free strings, so any value, including null or empty, is kept as given.
        /// </summary>
        private string _usageFlag;
        private string _validFlag;
        private string _identifier;

        /// <summary>
        /// The empty constructor leaves all five strings null until each property is assigned.
        /// </summary>
        public RelationType() { }
        public string RelationTypeCode
        {
            set { _relationTypeCode = value; }
            get { return _relationTypeCode; }
        }
        public string RelationTypeName
        {
            set { _relationTypeName = value; }
            get { return _relationTypeName; }
        }
        public string UsageFlag
        {
            set { _usageFlag = value; }
            get { return _usageFlag; }
        }
        public string ValidFlag
        {
            set { _validFlag = value; }
            get { return _validFlag; }
        }
        public string Identifier
        {
            set { _identifier = value; }
            get { return _identifier; }
        }
    }

}
