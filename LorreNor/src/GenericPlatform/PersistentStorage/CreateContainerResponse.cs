/*
 * Holds what comes back when a container is created: its token, metadata version, and expiration
 * and creation times as long values, with no logic.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class CreateContainerResponse
    {
        public string ContainerToken
        {
            get;
            set;
        }

        public int MetadataVersion
        {
            get;
            set;
        }

        public long ExpirationTime
        {
            get;
            set;
        }

        public long CreationTime
        {
            get;
            set;
        }
    }
}
