/*
 * Defines descriptors for the region reference table and one DescDict named RG. Its key argument
 * is IDR, the only field here flagged PrimaryKey, and its last argument is Name. Static fields
 * initialize top to bottom, so Description is created after all the fields it names.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник регионов (КЛАДР)
    /// </summary>
    public static class DescDictRG
    {
        public static readonly DescLongField IDR = new DescLongField("IDR", "IDR", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Name allows an upper number of 508, well above the 40 given to Name in DescDictDS.
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 508, "");
        public static readonly DescLongField IDA = new DescLongField("IDA", "IDA", "", "", 0, 999999999, 0);
        public static readonly DescStringField Code = new DescStringField("Code", "Code", "", "", 0, 30, "");
        public static readonly DescStringField IDX = new DescStringField("IDX", "IDX", "", "", 0, 12, "");
        public static readonly DescStringField GNINMB = new DescStringField("GNINMB", "GNINMB", "", "", 0, 8, "");
        /// <summary>
        /// ОКАТО
        /// </summary>
        public static readonly DescStringField OCATD = new DescStringField("OCATD", "OCATD", "", "", 0, 22, "");
        public static readonly DescLongField CodeAO = new DescLongField("CodeAO", "CodeAO", "", "", 0, 999999999, 0);
        public static readonly DescLongField IdArea = new DescLongField("IdArea", "IdArea", "", "", 0, 999999999, 0);
        public static readonly DescLongField Code1 = new DescLongField("Code1", "Code1", "", "", 0, 999999999, 0);
        /// <summary>
        /// Act keeps the lowercase second argument "act", as Act does in DescDictDS.
        /// </summary>
        public static readonly DescLongField Act = new DescLongField("Act", "act", "", "", 0, 999999999, 0);

        /// <summary>
        /// System_Id, Version_Id and Record_Id repeat the last three field declarations of
        /// DescDictDS, with the upper number 999999999 rather than the 18-digit one given to IDR.
        /// </summary>
        public static readonly DescLongField System_Id = new DescLongField("System_Id", "System_Id", "", "", 0, 999999999, 0);
        public static readonly DescLongField Version_Id = new DescLongField("Version_Id", "Version_Id", "", "", 0, 999999999, 0);
        public static readonly DescLongField Record_Id = new DescLongField("Record_Id", "Record_Id", "", "", 0, 999999999, 0);

        /// <summary>
        /// дескриптор
        /// </summary>
        public static readonly DescDict Description = new DescDict("RG", "RG", @"", "Справочник регионов (КЛАДР)", "IDR", false, "Name");

    }
}
