/*
 * Pairs a storage code with its name; SharedStorageService builds its name-to-code map from these.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class SharedStorageInfo
    {
        public string Code
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
