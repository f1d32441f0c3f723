/*
 * Defines string constants for event type names. Each value is a dotted prefix followed by the
 * constant's own name.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes.Events
{
    public static class EventName
    {
        #region CSS

        public const string ReorganizationStageEventType = "Css.ReorganizationStageEventType";

        #endregion

        #region Tax3

        /// <summary>
        /// All four values share the prefix Tax3TpAccounting, which is longer than the region name
        /// Tax3.
        /// </summary>
        public const string FLChangePaspEventType = "Tax3TpAccounting.FLChangePaspEventType";
        public const string FLDeathEventType = "Tax3TpAccounting.FLDeathEventType";
        public const string FLDeleteDeathEventType = "Tax3TpAccounting.FLDeleteDeathEventType";
        public const string FLChangeAddressEventType = "Tax3TpAccounting.FLChangeAddressEventType";

        #endregion
    }
}
