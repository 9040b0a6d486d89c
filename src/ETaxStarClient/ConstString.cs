/*
 * Holds the message texts used for ApplicationException when configuration files fail to load.
 */
namespace ETaxStarClient
{
    class ConstString
    {
        internal const string CONFIG_ERROR = "配置信息错误";
        internal const string ASSEMBLY_ERROR = "缺少文件";
    }
}
