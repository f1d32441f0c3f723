/*
 * Builds the validator for a sheet of form Р11001, derived from VxEditList_ rather than the table
 * variant, that holds a single free-text editor. The editor is bound to the Text field of the
 * Оbjection38001 record of type CSRObjectGVxod. The list itself leaves record type and record name
 * empty, so the binding lives on the editor alone. The constructor first creates and registers the
 * editor, then fills in the list's own properties.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class vxListObjection_ : VxEditList_
    {

        public VxEditText_ vxEditText1;

        public vxListObjection_(IValidator control, Validator parent) :
          base(control, parent)
        {
            // The lookup is one level deep and the parent is this list, unlike the nested
            // record-group editors in the investment partnership sheet.
            vxEditText1 = new VxEditText_(control?.FindControl("vxEditText1", true), this) { CSRControlName = "1 Указываются обстоятельства, которые являются основанием для ограничения доступа к сведениям о юридическом лице", CSRCaptionPoint = "1", CSRCaption = "Указываются обстоятельства, которые являются основанием для ограничения доступа к сведениям о юридическом лице", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Оbjection38001", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText1", CSRRecordFieldName = "Text", CSRCaptionInvisible =false };
            Controls.Add("vxEditText1", vxEditText1);

            // CSRControlName, VxList and VxForm have the same values as in the fund sheet of this
            // namespace. Only Name tells the two lists apart.
            CSRControlName = "lVxList Лист В";
            CSRCaptionPoint = "";
            base.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
            base.CSRRecordType = "";
            base.CSRRecordFilterByParent = false;
            base.CSRRecordFilterByParent2 = false;
            base.CSRRecordFilterField = "";
            base.CSRRecordFilterField2 = "";
            base.CSRRecordFilterValue = 0;
            base.CSRRecordFilterValue1 = 0;
            base.CSRRecordFilterValue2 = "";
            base.CSRRecordName = "";
            base.CSRScipGVxod = false;
            base.IsVisible = true;
            base.CSRSkipValidate = false;
            base.CanBeEmpty = false;
            base.Enabled = true;
            base.Name = "vxListObjection";
            VxInfo = "";
            VxForm = " Форма Р11001";
            VxList = "lVxList Лист В";
            CaptionPointStart = 0;

        }
    }
}
