/*
 * Builds the citizenship section as a record with two required children: a dictionary-code string
 * stored in IdOKSM and a choice stored in IdVidCitizen. The constructor creates each child against
 * the screen control of the same name, registers it in Controls, and then sets the section's own
 * properties. No ValidateCSR handler is attached, so the class adds no checks of its own beyond
 * the CanBeEmpty settings.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using its = Ixrivo.Lorrara.Csr.SharedTypes;
using csrObjs = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  /// <summary>
  /// Validates the citizenship section: the state of citizenship looked up by Kod in a dictionary,
  /// stored as IdOKSM, and the citizenship kind stored as IdVidCitizen.
  /// </summary>
  public class VxEditGragd_ : VxEditRecord_ 
   {
      #region Декларация контролов
      /// <summary>
      /// Both fields are assigned in the constructor. After that, they point to the same objects
      /// that are held in Controls.
      /// </summary>
      public VxEditStringSprKode_ vxEditCitiz;
      public VxEditCase_ vxEditCase1;
      #endregion Декларация контролов
      
      #region Конструктор и загрузка контролов
      /// <summary>
      /// The control argument may be null. The ?. lookups then pass a null control to each child,
      /// but both children are still built and registered.
      /// </summary>
      public VxEditGragd_(IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        :base(control, parent)
      {
				 #region  vxEditCitiz 
			// Looks up by the dictionary's Kod field and loads the dictionary automatically, since
			// CSRDictNoAutoLoad is false.
			vxEditCitiz = new VxEditStringSprKode_(control?.FindControl("vxEditCitiz"),this ) 
      { 
			CSRControlName = "1.1 Государство гражданства иностранного гражданина" 
			, CSRCaptionPoint = "1.1"
			, CSRCaption = @"Государство гражданства
иностранного гражданина"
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
			, Name = "vxEditCitiz"
			, CSRDictKodeField = "Kod"
			, CSRDictNoAutoLoad = false
			, CSRRecordFieldName = "IdOKSM"
      , CSRCaptionInvisible = false
            };
          // The key given here matches the child's Name and the screen id looked up above, so keep
          // all three in step when renaming.
          Controls.Add("vxEditCitiz", vxEditCitiz);
				 #endregion  vxEditCitiz 


				 #region  vxEditCase1 
			// The caption is empty but CanBeEmpty is false, so the citizenship kind is required
			// even though it shows no label of its own.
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
			, CSRRecordFieldName = "IdVidCitizen"
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditCase1", vxEditCase1);
				 #endregion  vxEditCase1 

			// Attached in the constructor, unlike the other sections, where handlers are attached
			// in the base steps; the handler does nothing.
			vxEditCase1.ValueChanged = new ValueChangedHandler(vxEditCase1_ValueChanged);
			// Because these section settings come after the children, the Citizen record of
			// CSRObjectIP is named only here. The children carry just their field names.
			CSRControlName = @"1 Гражданство";
			CSRCaptionPoint = "1";
			base.CSRCaption=@"Гражданство";
			base.CSRRecordType = "CSRObjectIP";
			base.CSRRecordFilterByParent =false;
			base.CSRRecordFilterByParent2 =false;
			base.CSRRecordFilterField =@"";
			base.CSRRecordFilterField2 =@"";
			base.CSRRecordFilterValue =0;
			base.CSRRecordFilterValue1 =0;
			base.CSRRecordFilterValue2 =@"";
			base.CSRRecordName =@"Citizen";
			base.CSRScipGVxod =false;
			base.IsVisible =true;
			base.CSRSkipValidate =false;
			base.CanBeEmpty =false;
			base.Enabled =true;
			base.Name ="VxEditGragd";
      Colapsable = false;
      Colapsed = false;
      base.CSRCaptionPointSkip = false;
      CSRCaptionPointStart = 0;
      base.CSRCaptionInvisible = false;
			} //VxEditGragd_

      #endregion Конструктор и загрузка контролов

       #region Свойства параметры
      #endregion Свойства параметры

      #region Функции
    /// <summary>
    /// Empty, so a change of citizenship kind triggers no extra step. Any code placed here runs on
    /// every value change.
    /// </summary>
    private void vxEditCase1_ValueChanged(object sender)
      {
      }
      #endregion функции

   }//VxEditGragd_ 
}
