/*
 * Describes the VX_LABELS dictionary: a FormName string, a Caption string and eight long fields
 * from IdVidReg to Bold.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictVX_LABELS
    {
        /// <summary>
        /// FormName is not flagged PrimaryKey, yet Description uses it both as the key and as the
        /// display column.
        /// </summary>
        public static readonly DescStringField FormName = new DescStringField("FormName", "FormName", "", "", 0, 50, "");
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0, 999999999, 0);
        public static readonly DescLongField FormType = new DescLongField("FormType", "FormType", "", "", 0, 999999999, 0);
        /// <summary>
        /// LblNum and FormType are plain longs, and none of the fields in this class carries
        /// DescrFlags.
        /// </summary>
        public static readonly DescLongField LblNum = new DescLongField("LblNum", "LblNum", "", "", 0, 999999999, 0);
        public static readonly DescStringField Caption = new DescStringField("Caption", "Caption", "", "", 0, 255, "");
        /// <summary>
        /// Width, Height, Top and Left carry the same numbers as the id fields, 0, 999999999, 0.
        /// </summary>
        public static readonly DescLongField Width = new DescLongField("Width", "Width", "", "", 0, 999999999, 0);
        public static readonly DescLongField Height = new DescLongField("Height", "Height", "", "", 0, 999999999, 0);
        public static readonly DescLongField Top = new DescLongField("Top", "Top", "", "", 0, 999999999, 0);
        public static readonly DescLongField Left = new DescLongField("Left", "Left", "", "", 0, 999999999, 0);
        public static readonly DescLongField Bold = new DescLongField("Bold", "Bold", "", "", 0, 999999999, 0);
        public static readonly DescDict Description = new DescDict("VX_LABELS", "VX_LABELS", "", "Справочник описаний полей входных форм (ЕГРЮЛ)", "FormName", false, "FormName");
    }
}
