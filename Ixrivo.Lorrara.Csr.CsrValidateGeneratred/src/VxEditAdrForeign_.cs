/*
 * Builds the foreign-address record validator from two required editors: a free-text address bound
 * to InAdr and a dictionary-coded country bound to IdOKSM. A custom check on the country editor is
 * attached in the constructor and again in AfterSetGVxod, so it is in place after either step.
 * That check can only add a warning and never stops further validation.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
public class VxEditAdrForeign_: VxEditRecord_ {
   public VxEditString_ vxEditString1;
   public VxEditStringSprKode_ vxEditStringSprKode1;

   public VxEditAdrForeign_(IValidator control, Validator parent): base (control, parent) {
      vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1", true), this)
         {CSRControlName = "0.2 Адрес места жительства", CSRCaptionPoint = "0.2", CSRCaption = "Адрес места жительства", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1",
         CSRRecordFieldName = "InAdr", CSRCaptionInvisible = false};       
      Controls.Add("vxEditString1", vxEditString1);             
      // The country editor looks up its dictionary through the Kod field and stores the result in
      // IdOKSM. It leaves CSRDictNoAutoLoad false, unlike the dictionary editors of VxEditAdrRus_.
      vxEditStringSprKode1 = new VxEditStringSprKode_(control?.FindControl("vxEditStringSprKode1", true), this)
         {CSRControlName = "0.1 Страна места жит.", CSRCaptionPoint = "0.1", CSRCaption = "Страна места жит.", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringSprKode1",
         CSRDictKodeField = "Kod", CSRDictNoAutoLoad = false, CSRRecordFieldName = "IdOKSM", CSRCaptionInvisible = false};       
      Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);             
      vxEditStringSprKode1.ValidateCSR = vxEditStringSprKode1_ValidateCSR;
   }
   
   public override bool AfterSetGVxod() {
      // A plain assignment replaces whatever delegate ValidateCSR holds, so calling this
      // repeatedly cannot stack duplicate checks.
      vxEditStringSprKode1.ValidateCSR = vxEditStringSprKode1_ValidateCSR;
      return base.AfterSetGVxod();
   }

   private ValidateRes vxEditStringSprKode1_ValidateCSR(out string mes, out bool stopValidate) {
      mes = "";
      stopValidate = false;
      // The comparison uses the field's string form. A value of "643" yields Warning with the
      // fixed message, and anything else, including empty, yields Ok. stopValidate stays false in
      // both cases.
      if (vxEditStringSprKode1.Field.AsString=="643") {
         mes = @" Данные о российском адресе недопустимо вводить через блок адреса за пределами РФ";
         return ValidateRes.Warning;
      }
      return ValidateRes.Ok;
   }
   
}

}
