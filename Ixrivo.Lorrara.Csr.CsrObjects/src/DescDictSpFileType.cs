/*
 * Describes the SpFileType dictionary: one row per S_TYPE, with four long codes and five string
 * fields, shown by TYPE_NAME.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpFileType
    { 
        public static readonly DescLongField S_TYPE = new DescLongField("S_TYPE", "S_TYPE", "", "", 0, 999999999, 0);
        /// <summary>
        /// TYPE_FILE is a separate long from the S_TYPE key; both pass the same 0, 999999999, 0
        /// numbers.
        /// </summary>
        public static readonly DescLongField TYPE_FILE = new DescLongField("TYPE_FILE", "TYPE_FILE", "", "", 0, 999999999, 0);
        public static readonly DescStringField TYPE_NAME = new DescStringField("TYPE_NAME", "TYPE_NAME", "", "", 0, 150, "");
        /// <summary>
        /// SPR_IN and SPR_OUT form a pair of long fields with identical numbers.
        /// </summary>
        public static readonly DescLongField SPR_IN = new DescLongField("SPR_IN", "SPR_IN", "", "", 0, 999999999, 0);
        public static readonly DescLongField SPR_OUT = new DescLongField("SPR_OUT", "SPR_OUT", "", "", 0, 999999999, 0);
        public static readonly DescStringField FILE_NAME = new DescStringField("FILE_NAME", "FILE_NAME", "", "", 0, 50, "");
        /// <summary>
        /// PROT_NAME and RECEIPT_NAME both pass 0, 10, much smaller than FILE_NAME's 0, 50.
        /// </summary>
        public static readonly DescStringField PROT_NAME = new DescStringField("PROT_NAME", "PROT_NAME", "", "", 0, 10, "");
        public static readonly DescStringField RECEIPT_NAME = new DescStringField("RECEIPT_NAME", "RECEIPT_NAME", "", "", 0, 10, "");
        /// <summary>
        /// Typeinf is the only field here whose second string is lower-case.
        /// </summary>
        public static readonly DescStringField Typeinf = new DescStringField("Typeinf", "typeinf", "", "", 0, 50, "");
        public static readonly DescDict Description = new DescDict("SpFileType", "SpFileType", "", "Cправочник типов Файлов", "S_TYPE", false, "TYPE_NAME");
    }
}
