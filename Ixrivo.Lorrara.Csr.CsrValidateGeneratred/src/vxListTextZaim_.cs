/*
 * Sets up a sheet holding one required text point and registers it in Controls under its Name. The
 * sheet leaves CSRAutoIncrementField empty.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Text sheet of form Р13014: the changes made to the charter when capital grows under a convertible loan
    /// (one text field, CSRObjectGVxod.ListO130014).
    /// </summary>
    public class vxListTextZaim_ : VxEditList_
    {
        public VxEditText_ vxEditText1;

        public vxListTextZaim_(IValidator control, Validator parent) : base(control, parent)
        {
            // Bound by record type CSRObjectGVxod with an empty CSRRecordName. CanBeEmpty false
            // makes the text required. The caption contains a \r\n break and a trailing space that
            // CSRControlName lacks.
            vxEditText1 = new VxEditText_(control?.FindControl("vxEditText1", true), this) { CSRControlName = "1 Указывается текст изменений, вносимых в учредительный документ юридического лица в связи с увеличением уставного капитала во исполнение договора конвертируемого займа", CSRCaptionPoint = "1", CSRCaption = "Указывается текст изменений, вносимых в учредительный документ юридического лица \r\nв связи с увеличением уставного капитала во исполнение договора конвертируемого займа ", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterValue2 = "", CSRRecordName = "", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditText1", CSRRecordFieldName = "ListO130014", CSRCaptionInvisible = false };
            Controls.Add("vxEditText1", vxEditText1);
            // Sheet caption, shorter than the point's own caption.
            CSRCaption = "Изменения, вносимые в учредительный документ юридического лица";
            IsVisible = true;
            Enabled = true;
            Name = "vxListTextZaim";
            CSRAutoIncrementField = "";
            VxInfo = "";
        }
    }
}
