/*
 * Describes a container as data only: its metadata version, its creation, last change, last
 * metadata change and expiration times held as long values, and an array of EntryInfo items for
 * its entries. Nothing here fills or checks the values, and Entries stays null until set.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class ContainerInfoResponse
    {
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
        public long LastMetadataChangeTime
        {
            get;
            set;
        }
        public EntryInfo[] Entries
        {
            get;
            set;
        }
        public long CreationTime
        {
            get;
            set;
        }
        public long LastChangeTime
        {
            get;
            set;
        }
    }
}
