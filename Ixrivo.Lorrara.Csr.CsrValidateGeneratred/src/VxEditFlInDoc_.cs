/*
 * Binds a document-details record to four child editors, each taking the same-named control when
 * one is given and registered in Controls under its Name. All four set CSRRecordName to "DRez". No
 * change handler, mask or custom validator is attached in this class, so the number editor is a
 * plain string editor.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
    /// <summary>
    /// Record editor whose four child editors all set CanBeEmpty false, so none of them starts out
    /// optional.
    /// </summary>
    public class VxEditFlInDoc_:VxEditRecord_	{
        public VxEditString_ vxEditString3;
        public VxEditDate_ vxEditDate1;
        public VxEditString_ vxEditString1;
        public VxEditStringSprKode_ eVidDok;

        /// <summary>
        /// A null control still creates and registers every child, only without a bound control, so
        /// the editor set is the same either way.
        /// </summary>
        public VxEditFlInDoc_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
            : base(control, parent) {
                this.vxEditString3 = new VxEditString_(control == null ? null : control.FindControl("vxEditString3", true), this){CSRControlName = "1.4 Кем выдан", CSRCaptionPoint = "1.4", CSRCaption = "Кем выдан", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "DRez", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString3", CSRRecordFieldName = "NameOrg", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditString3", this.vxEditString3);
                this.vxEditDate1 = new VxEditDate_(control == null ? null : control.FindControl("vxEditDate1", true), this){CSRControlName = "1.3 Дата выдачи", CSRCaptionPoint = "1.3", CSRCaption = "Дата выдачи", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "DRez", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName = "DtDok", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditDate1", this.vxEditDate1);
                // Number editor bound to NumDok as free text, with no Mask set in this
                // constructor.
                this.vxEditString1 = new VxEditString_(control == null ? null : control.FindControl("vxEditString1", true), this){CSRControlName = "1.2 Номер документа", CSRCaptionPoint = "1.2", CSRCaption = "Номер документа", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "DRez", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "NumDok", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditString1", this.vxEditString1);
                // Kind editor bound to IdDokRez and matched by the Kod field, with
                // CSRDictNoAutoLoad false.
                this.eVidDok = new VxEditStringSprKode_(control == null ? null : control.FindControl("eVidDok", true), this){CSRControlName = "1.1 Вид документа", CSRCaptionPoint = "1.1", CSRCaption = "Вид документа", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "DRez", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eVidDok", CSRDictKodeField = "Kod", CSRDictNoAutoLoad = false, CSRRecordFieldName = "IdDokRez", CSRCaptionInvisible = false};
                this.Controls.Add("eVidDok", this.eVidDok);
            }
    }
}
