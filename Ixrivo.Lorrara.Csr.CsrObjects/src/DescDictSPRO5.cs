using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов документов на основании которых создаются, 
    /// реорганизуются или прекращают действие регистрирующие органы 
    /// (на основе SPRO5)
    /// </summary>
    public static class DescDictSPRO5
    {
        /// <summary>
        /// Вид документа
        /// </summary>
        public static readonly DescStringField VIDDOK = new DescStringField("VIDDOK", "VIDDOK", "", "", 0, 2, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 100, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPRO5", "SPRO5", @"",
			"Справочник видов документов на основании которых создаются, реорганизуются или прекращают действие регистрирующие органы (на основе SPRO5)", "VIDDOK", false, "NAIM");
    }
}
