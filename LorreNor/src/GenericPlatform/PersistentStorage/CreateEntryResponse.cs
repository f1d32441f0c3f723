/*
 * Returns a dynamic token and a URL string for a newly created entry, as plain settable
 * properties.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class CreateEntryResponse
    {
        public string DynamicToken
        {
            get;
            set;
        }

        public string Url
        {
            get;
            set;
        }
    }
}
