/*
 * Wraps one free-text comment editor in a record validator and binds it to the Text field of a
 * CSRObjectGVxod record filtered by IdDL. Validate reports Ok every time without looking at that
 * editor.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
public class VxComment_: VxEditRecord_ {
   public VxEditText_ vxEditComment;

   public VxComment_(IValidator control, Validator parent): base (control, parent) {
      // FindControl searches recursively by name, and a null control hands the editor null.
      // CanBeEmpty is true, so a blank comment is allowed.
      vxEditComment = new VxEditText_(control?.FindControl("vxEditComment", true), this)
         {CSRControlName = " Ваш комментарий:", CSRCaptionPoint = "", CSRCaption = "Ваш комментарий:", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdDL", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "Comment", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditComment",
         CSRRecordFieldName = "Text", CSRCaptionInvisible = false};       
      Controls.Add("vxEditComment", vxEditComment);             
   }

   public override ValidateRes Validate() {
      SetValidateRes(ValidateRes.Ok, "");
      return ValidateRes.Ok;
   }

}

}
