/*
 * Three static holders of field descriptors, each ending in a DescDict named Description that
 * refers to its key and display fields by name. Static field initializers run once, in textual
 * order, before any static field of the class is first read. So the fields above each Description
 * already exist when it is built.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictAP_SpSap
    { 
        /// <summary>
        /// KOD is the only field in this class with its second string filled in, and Description
        /// uses it as the key.
        /// </summary>
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 10, "");
        
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");
        public static readonly DescStringField KOD_SAP = new DescStringField("KOD_SAP", "", "", "", 0, 12, "");
        public static readonly DescStringField ARTICLE = new DescStringField("ARTICLE", "", "", "", 0, 10, "");
        public static readonly DescStringField PART = new DescStringField("PART", "", "", "", 0, 5, "");
        /// <summary>
        /// The four date fields repeat the same two dates and MinDbDate, so a change to that span
        /// has to be made on each line.
        /// </summary>
        public static readonly DescDateField DATAN = new DescDateField("DATAN", "", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        public static readonly DescDateField DATAK = new DescDateField("DATAK", "", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        public static readonly DescDateField DTSTART = new DescDateField("DTSTART", "", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        public static readonly DescDateField DTEND = new DescDateField("DTEND", "", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        /// <summary>
        /// IS_CLOSED and IS_ANNULED pass 0, 1, 0, a two-value span, while the string fields pass 0
        /// and larger numbers.
        /// </summary>
        public static readonly DescLongField IS_CLOSED = new DescLongField("IS_CLOSED", "", "", "", 0, 1, 0);
        public static readonly DescLongField IS_ANNULED = new DescLongField("IS_ANNULED", "", "", "", 0, 1, 0);
        public static readonly DescStringField TRS_CANCEL_ID = new DescStringField("TRS_CANCEL_ID", "", "", "", 0, 1000, "");
        /// <summary>
        /// Key and display columns are plain strings, so renaming KOD or NAME is not caught by the
        /// compiler, and this line must be changed to match.
        /// </summary>
        public static readonly DescDict Description = new DescDict("AP_SpSap", "", "", "АП. Справочник САП", "KOD", false, "NAME");
    }

    public static class DescDictAP_Spskoppd
    {
        /// <summary>
        /// KOD here passes 0, 2 rather than the 0, 10 of DescDictAP_SpSap, so fields with the same
        /// name still carry different numbers in each class.
        /// </summary>
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 2, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");
        public static readonly DescDict Description = new DescDict("AP_Spskoppd", "", "", "АП. Справочник mdm_local.thes_skoppd", "KOD", false, "NAME");
    }

    public static class DescDictAP_TypeNar
    {
        public static readonly DescStringField KOD = new DescStringField("KOD", "KOD", "", "", 0, 1, "");
        public static readonly DescStringField NAME = new DescStringField("NAME", "", "", "", 0, 1000, "");
        public static readonly DescDict Description = new DescDict("AP_TypeNar", "", "", "АП. Справочник типов нарушителя", "KOD", false, "NAME");
    }
}
