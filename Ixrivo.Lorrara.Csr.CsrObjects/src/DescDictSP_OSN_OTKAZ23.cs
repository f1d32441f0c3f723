/*
 * Static descriptors for SP_OSN_OTKAZ23, the kinds of refusal grounds under article 23. Every
 * field and the DescDict pass an empty second string, and no field carries DescrFlags.
 */
using Ixrivo.Lorrara.Csr.Objects;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSP_OSN_OTKAZ23
    {
        public static readonly DescLongField Id = new DescLongField("ID", "ID", "", "", 1L, 10L, 0L);
        public static readonly DescStringField Name = new DescStringField("Name", "", "", "", 0, 255, "");
        public static readonly DescStringField NameK = new DescStringField("Namek", "", "", "", 0, 255, "");
        public static readonly DescStringField Punkt = new DescStringField("Punkt", "", "", "", 0, 255, "");
        /// <summary>
        /// SPVZ is the only field here with a non-empty fourth string. That caption says it lists
        /// the SPVZ codes for which the refusal item is available.
        /// </summary>
        public static readonly DescStringField SPVZ = new DescStringField("SPVZ", "", "", "Список спвз для которых доступен пункт отказа", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SP_OSN_OTKAZ23", "", "", "Справочник видов оснований отказов по 23 статье", "id", false, "NameK");
    }
}
