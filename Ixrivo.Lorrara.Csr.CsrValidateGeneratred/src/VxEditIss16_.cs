/*
 * Builds a record editor with two child field editors, one bound to the record field IdVidIssue
 * and one to EMail, both on record type CSRObjectGVxod. The constructor looks up each child's
 * existing control by name, passing null when control is null, then registers the child in
 * Controls under that same name.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CommunicationContract;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CsrValidate;


    public class VxEditIss16_: VxEditRecord_
    {
public VxEditVidIssue_ vxEditVidIssue1; 
public VxEditString_ vxEditString1; 

        public VxEditIss16_(IValidator control, Validator parent)
            : base(control, parent)
        {
// The issue-kind editor uses mask "n" and may be left empty.
vxEditVidIssue1 = new VxEditVidIssue_(control?.FindControl("vxEditVidIssue1", true), this) {CSRControlName=" выдать на бумажном носителе", CSRCaptionPoint="", CSRCaption="выдать на бумажном носителе", CSRRecordType="CSRObjectGVxod", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditVidIssue1", Mask="n", CSRRecordFieldName="IdVidIssue", CSRCaptionInvisible=false};
// The key matches Name and the FindControl lookup name, so all three stay aligned.
Controls.Add("vxEditVidIssue1", vxEditVidIssue1);
// Unlike the first editor, this email field has CanBeEmpty false. Its caption breaks across two
// lines, while CSRControlName keeps it on one line.
vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1", true), this) {CSRControlName=" направить по указанному  адресу электронной почты ", CSRCaptionPoint="", CSRCaption="направить по указанному \r\nадресу электронной почты ", CSRRecordType="CSRObjectGVxod", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditString1", CSRRecordFieldName="EMail", CSRCaptionInvisible=false};
Controls.Add("vxEditString1", vxEditString1);
        }
    }
}
