/*
 * Pairs an expiration time, held as a long, with an access token for a container request.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class ContainerRequest
    {
        public long ExpirationTime
        {
            get;
            set;
        }

        public string AccessToken
        {
            get;
            set;
        }
    }
}
