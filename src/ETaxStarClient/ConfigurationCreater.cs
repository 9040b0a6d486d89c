/*
 * Defines a class whose only member is an empty constructor.
 */
using System.Security.Cryptography;

namespace ETaxStarClient
{
    class ConfigurationCreater
    {
        public ConfigurationCreater()
        {
        }
    }
}
