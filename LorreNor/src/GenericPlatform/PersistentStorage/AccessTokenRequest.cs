/*
 * Carries a token key and a public info string as a plain settable pair, with no defaults,
 * validation or logic.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class AccessTokenRequest
    {
        public string TokenKey
        {
            get;
            set;
        }

        public string PublicInfo
        {
            get;
            set;
        }
    }
}
