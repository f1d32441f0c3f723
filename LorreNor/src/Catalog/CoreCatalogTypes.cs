using LorreNor.Catalog.Configuration;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Типы каталогов.
    /// </summary>
    public static class CoreCatalogTypes
    {
        /// <summary>
        /// Ненастраиваемый, общий каталог.
        /// </summary>
        public const string SystemCatalogType = "system";

        /// <summary>
        /// Инфраструктурный каталог.
        /// </summary>
        public const string InfraCatalogType = "infra";

        /// <summary>
        /// Каталог роли.
        /// </summary>
        public const string RoleCatalogType = "role";

        /// <summary>
        /// Динамический каталог
        /// </summary>
        public const string DynamicCatalogType = "dynamic";
        
        /// <summary>
        /// Все типы
        /// </summary>
        public static readonly string[] AllTypes = new[] { SystemCatalogType, InfraCatalogType, RoleCatalogType, DynamicCatalogType };
    }
}
