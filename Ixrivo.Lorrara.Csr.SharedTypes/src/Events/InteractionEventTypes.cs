/*
 * Defines fixed catalog addresses for interaction event types, each built once when the class is
 * first used and shared by every caller. All six point into the role catalog schema under the same
 * "RoleCatalog" and "InteractionEvents" segments. They differ only in the third segment and the
 * final event type name. The fields are static but not readonly, so an assignment anywhere
 * replaces the address for all later readers.
 */
using LorreNor;
using LorreNor.Catalog;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Events
{
    public static class InteractionEventTypes
    {
        public static CatalogAddress ReorganizationStageEventType = new CatalogAddress(
            CatalogAddressSchemas.RoleCatalog, "RoleCatalog", "Css", "InteractionEvents", "ReorganizationStageEventType"
        );

        public static CatalogAddress MigCSREvtType = new CatalogAddress(
            CatalogAddressSchemas.RoleCatalog, "RoleCatalog", "Css", "InteractionEvents", "MigCSREvtType"
        );

        public static CatalogAddress FLChangePaspEventType = new CatalogAddress(
            CatalogAddressSchemas.RoleCatalog, "RoleCatalog", "Tax3TpAccounting", "InteractionEvents", "FLChangePaspEventType"
        );

        public static CatalogAddress FLChangeAddressEventType = new CatalogAddress(
            CatalogAddressSchemas.RoleCatalog, "RoleCatalog", "Tax3TpAccounting", "InteractionEvents", "FLChangeAddressEventType"
        );
        public static CatalogAddress FLDeathEventType = new CatalogAddress(
            CatalogAddressSchemas.RoleCatalog, "RoleCatalog", "Tax3TpAccounting", "InteractionEvents", "FLDeathEventType"
        );
        public static CatalogAddress FLDeleteDeathEventType = new CatalogAddress(
            CatalogAddressSchemas.RoleCatalog, "RoleCatalog", "Tax3TpAccounting", "InteractionEvents", "FLDeleteDeathEventType"
        );

    }
}
