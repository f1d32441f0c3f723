/*
 * Builds a section with one required choice, stored in IdVidPred. The constructor creates the
 * child against the screen control named vxEditCase1, registers it in Controls, and then sets the
 * section's own properties. No handlers of any kind are attached.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using its = Ixrivo.Lorrara.Csr.SharedTypes;
using csrObjs = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  /// <summary>
  /// Holds how the application was submitted, bound to CSRObjectGVxod rather than the sole-trader
  /// object.
  /// </summary>
  public class VxEditKudaPredst_ : VxEditRecord_ 
   {
      #region Декларация контролов
      /// <summary>
      /// This is the section's only child, assigned once in the constructor.
      /// </summary>
      public VxEditCase_ vxEditCase1;
      #endregion Декларация контролов
      
      #region Конструктор и загрузка контролов
      /// <summary>
      /// If control is null, the ?. lookup hands the child a null control, and the child is still
      /// added to Controls.
      /// </summary>
      public VxEditKudaPredst_(IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        :base(control, parent)
      {
				 #region  vxEditCase1 
			// IdVidPred is required; the empty caption leaves the section caption to describe the
			// choice.
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1"),this ) 
      { 
			CSRControlName = " " 
			, CSRCaptionPoint = ""
			, CSRCaption = @""
			, CSRRecordType = @""
			, CSRRecordFilterByParent = false
			, CSRRecordFilterByParent2 = false
			, CSRRecordFilterField = @""
			, CSRRecordFilterField2 = @""
			, CSRRecordFilterValue = 0
			, CSRRecordFilterValue1 = 0
			, CSRRecordFilterValue2 = @""
			, CSRRecordName = @""
			, CSRScipGVxod = false
			, IsVisible = true
			, CSRSkipValidate = false
			, CanBeEmpty = false
			, Enabled = true
			, Name = "vxEditCase1"
			, CSRRecordFieldName = "IdVidPred"
      , CSRCaptionInvisible = false
            };
          // The key matches the child's Name and its screen id.
          Controls.Add("vxEditCase1", vxEditCase1);
				 #endregion  vxEditCase1 

			// The caption point is empty, so this section has no number.
			CSRControlName = @"Заявление представлено непосредственно заявителем";
			CSRCaptionPoint = "";
			base.CSRCaption=@"Заявление представлено непосредственно заявителем";
			// CSRRecordName is left empty here, while the other sections name a record such as
			// IPFL or Citizen.
			base.CSRRecordType = "CSRObjectGVxod";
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
			// The section and its only child both have CanBeEmpty set to false.
			base.CanBeEmpty =false;
			base.Enabled =true;
			base.Name ="VxEditKudaPredst";
      Colapsable = false;
      Colapsed = false;
      // The point-skip flag is false even though the caption point is empty.
      base.CSRCaptionPointSkip = false;
      CSRCaptionPointStart = 0;
      base.CSRCaptionInvisible = false;
			} //VxEditKudaPredst_

      #endregion Конструктор и загрузка контролов

       #region Свойства параметры
      #endregion Свойства параметры

      #region Функции
      #endregion функции

   }//VxEditKudaPredst_ 
}
