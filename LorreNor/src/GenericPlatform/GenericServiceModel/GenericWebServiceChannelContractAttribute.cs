/*
 * Marker attribute for web service channel units. Its definition attribute registers the
 * WebServiceChannels group and the WebServiceChannel item type, matching the two constants. During
 * indexing, MakeIndex copies the name given at construction into the unit record.
 */
using LorreNor.Catalog.Units;
namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// This is a Web Service Channel
    /// </summary>
    [UnitMarkerAttributeDefinition(new string[] { "WebServiceChannels" }, new string[] { "WebServiceChannel" })]
    public sealed class GenericWebServiceChannelContractAttribute : UnitMarkerAttribute
    {
        public const string GroupName = "WebServiceChannels";
        public const string ItemTypeName = "WebServiceChannel";

        private readonly string name;

        // The constructor is internal, so the attribute can be applied only where an internal
        // constructor is accessible.
        internal GenericWebServiceChannelContractAttribute(string name)
        {
            this.name = name;
        }


        internal static void BeforeMakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log)
        {
        }

        public string Name
        {
            get { return this.name; }
        }

        // Sets only UnitName. Every other part of the record stays as the indexer left it.
        internal override void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log, UnitRecord unit)
        {
            unit.UnitName = this.name;
        }
    }
}
