/*
 * Carries a version number, set by the constructor and replaceable later.
 */
namespace LorreNor.SecurityAudit
{
    internal class BaseConfig
    {
        public long Version
        {
            get;
            set;
        }

        public BaseConfig(long version)
        {
            Version = version;
        }
    }
}
