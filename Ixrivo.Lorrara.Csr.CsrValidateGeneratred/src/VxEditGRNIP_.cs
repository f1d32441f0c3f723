/*
 * Validates a single masked string field that may not be empty. The constructor sets only fixed
 * captions, the name and the mask, and no handlers are added.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using its = Ixrivo.Lorrara.Csr.SharedTypes;
using csrObjs = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class VxEditGRNIP_ : VxEditStringMask_ 
   {
      #region Конструктор и загрузка контролов

      public VxEditGRNIP_(IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        :base(control, parent)
      {
			CSRControlName = @"0 lCaption";
			CSRCaptionPoint = "0";
			base.CSRCaption=@"lCaption";
			base.CSRRecordType = "";
			base.CSRRecordFilterByParent =false;
			base.CSRRecordFilterByParent2 =false;
			base.CSRRecordFilterField =@"";
			base.CSRRecordFilterField2 =@"";
			base.CSRRecordFilterValue =0;
			base.CSRRecordFilterValue1 =0;
			base.CSRRecordFilterValue2 =@"";
			base.CSRRecordName =@"";
			base.CSRScipGVxod =false;
			base.IsVisible =true;
			base.CSRSkipValidate =false;
			base.CanBeEmpty =false;
			base.Enabled =true;
			base.Name ="VxEditGRNIP";
			// Fifteen positions; the characters each position accepts are decided by
			// VxEditStringMask_.
			Mask = "nnnnnnnnnnnnnnn";
      base.CSRCaptionInvisible = false;
			} //VxEditGRNIP_

      #endregion Конструктор и загрузка контролов

       #region Загрузка обработчиков событий

      /// <summary>
      /// Загрузка обработчиков событий кнопок
      /// </summary>
      public override  bool AfterSetGVxod()
      {
        // Adds nothing beyond the base: it returns false when the base fails and true otherwise.
        if (!base.AfterSetGVxod())
        {
          return false;
        }

        return true;
      }

      #endregion Загрузка обработчиков событий

   }//VxEditGRNIP_ 
}
