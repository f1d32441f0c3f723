namespace LorreNor.DocumentFlow.Catalog
{
    /// <summary>
    /// Constants related to document flow components catalog.
    /// </summary>
    public static class DocumentFlowProviderCatalogConstants
    {
        /// <summary>
        /// Name of document flow providers catalog group.
        /// </summary>
        public const string DfProvidersGroupName = "DfProviders";

        /// <summary>
        /// Name of document flow providers contracts catalog group.
        /// </summary>
        public const string DfProviderContractsGroupName = "DfProviderContracts";

        /// <summary>
        /// Name of document flow provider item type.
        /// </summary>
        public const string DfProviderItemTypeName = "DfProvider";

        /// <summary>
        /// Name of document flow provider contract item type.
        /// </summary>
        public const string DfProviderContractItemTypeName = "DfProviderContract";

        /// <summary>
        /// Document flow provider contract filter names.
        /// </summary>
        public static class ContractFilterNames
        {
            /// <summary>
            /// Name of type namespace filter.
            /// </summary>
            public const string TypeNamespace = "TNS";

            /// <summary>
            /// Name of type name filter.
            /// </summary>
            public const string TypeName = "TN";

            /// <summary>
            /// Name of provider name filter.
            /// </summary>
            public const string ProviderName = "Name";
        }

        /// <summary>
        /// Document flow provider filter names.
        /// </summary>
        public static class ProviderFilterNames
        {
            /// <summary>
            /// Name of provider name filter.
            /// </summary>
            public const string ProviderName = "Name";

            /// <summary>
            /// Name of provider kind filter.
            /// </summary>
            public const string ProviderKind = "Kind";
        }
    }
}
