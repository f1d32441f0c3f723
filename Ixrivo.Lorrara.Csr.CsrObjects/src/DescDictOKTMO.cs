/*
 * Lists the field descriptors of an OKTMO-based reference and builds two DescDict objects over
 * them. Description, named OKTMO, refers to Code. DescriptionR, named OKTMO_R, refers to
 * Record_id, the only field flagged PrimaryKey.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник (на основе OKTMO)
    /// </summary>
    public static class DescDictOKTMO
    {
        public static readonly DescLongField Record_id = new DescLongField("Record_id", "", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField Version_id = new DescLongField("Version_id", "", "", "", 0, 999999999999999999, 0);
        /// <summary>
        /// Code carries the text "Код Кладр" in its fourth argument and passes 2, 18, the same as
        /// the Code declaration in DescDictKLN_RG.
        /// </summary>
        public static readonly DescStringField Code = new DescStringField("Code", "", "", "Код Кладр", 2, 18, "");
        public static readonly DescStringField Name = new DescStringField("Name", "", "", "", 0, 50, "");
        public static readonly DescStringField OKATO = new DescStringField("OKATO", "", "", "", 0, 13, "");
        /// <summary>
        /// Is_Closed passes 0, 10, 0, the same numbers as Centr below and as Is_Closed in
        /// DescDictKLN_RG.
        /// </summary>
        public static readonly DescLongField Is_Closed = new DescLongField("Is_Closed", "", "", "", 0, 10, 0);
        public static readonly DescStringField Razdel = new DescStringField("Razdel", "", "", "", 0, 13, "");
        public static readonly DescLongField Centr = new DescLongField("Centr", "", "", "", 0, 10, 0);
        /// <summary>
        /// дескриптор справочника
        /// </summary>
        public static readonly DescDict Description = new DescDict("OKTMO", "", "", "Справочник субъектов Российской Федерации", "Code", false, "Name");
        /// <summary>
        /// дескриптор
        /// </summary>
        public static readonly DescDict DescriptionR = new DescDict("OKTMO_R", "", "", "Справочник Районов Российской Федерации", "Record_id", false, "Name");

    }
}
