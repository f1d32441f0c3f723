/*
 * Wraps a single access token string returned as a response object.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class AccessTokenResponse
    {
        public string AccessToken
        {
            get;
            set;
        }
    }
}
