/*
 * Validates the block for the document that gives a person the right to live in the country. The
 * block has a document-kind chooser, a number, an issue date, an issuer, a validity-mode chooser
 * and an end date, all direct children of this record. The constructor builds and registers each
 * child, then sets the outer record and the viddokCaption parameter. SetChildGVxod hooks both
 * choosers' ValueChanged handlers and runs them once, so the visibility and emptiness rules match
 * the values already loaded. AfterSetGVxod then attaches checks to the validity chooser and the
 * end date. Kind 12 shows the validity chooser; while it is shown, mode 0 requires the end date
 * and any other mode hides and clears it.
 */
using System;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using its = Ixrivo.Lorrara.Csr.SharedTypes;
using csrObjs = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class VxEditFlDocRez_ : VxEditRecord_ 
   {
      #region Декларация контролов
      /// <summary>
      /// End date. It starts with CanBeEmpty true, and the chooser handlers later change its
      /// visibility, caption and CanBeEmpty at run time.
      /// </summary>
      public VxEditDate_ periodDeistvRazreshVxEditDate;
      /// <summary>
      /// Validity-mode chooser (point 1.5). Value 0 keeps the end date and value 1 is marked as
      /// unlimited by the code comments; it is shown only while vxEditCase1 is 12.
      /// </summary>
      public VxEditCase_ vxEditCase2;
      public VxEditString_ vxEditString3;
      public VxEditDate_ vxEditDate1;
      public VxEditString_ vxEditString1;
      /// <summary>
      /// Document-kind chooser (point 1.1); its integer value drives the visibility of the validity
      /// chooser and the end date.
      /// </summary>
      public VxEditCase_ vxEditCase1;
      #endregion Декларация контролов
      
      #region Конструктор и загрузка контролов
      public VxEditFlDocRez_(IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        :base(control, parent)
      {
				 #region  periodDeistvRazreshVxEditDate 
			// Registered first, but the caption it shows is rewritten by the chooser handlers once
			// SetChildGVxod runs.
			periodDeistvRazreshVxEditDate = new VxEditDate_(control?.FindControl("periodDeistvRazreshVxEditDate"),this ) 
      { 
			CSRControlName = "         дата" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"        дата"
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
			, CanBeEmpty = true
			, Enabled = true
			, Name = "periodDeistvRazreshVxEditDate"
			, CSRRecordFieldName = "DtEndDok"
      , CSRCaptionInvisible = false
            };
          Controls.Add("periodDeistvRazreshVxEditDate", periodDeistvRazreshVxEditDate);
				 #endregion  periodDeistvRazreshVxEditDate 


				 #region  vxEditCase2 
			vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditCase2"),this ) 
      { 
			CSRControlName = "1.5 Срок действия" 
			, CSRCaptionPoint = "1.5"
			, CSRCaption = @"Срок действия"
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
			, CanBeEmpty = true
			, Enabled = true
			, Name = "vxEditCase2"
			, CSRRecordFieldName = "PrzSrok"
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditCase2", vxEditCase2);
				 #endregion  vxEditCase2 


				 #region  vxEditString3 
			// Issuer, number, issue date and kind are required (CanBeEmpty false). The end date
			// and the validity mode start out optional.
			vxEditString3 = new VxEditString_(control?.FindControl("vxEditString3"),this ) 
      { 
			CSRControlName = "1.4 Кем выдан" 
			, CSRCaptionPoint = "1.4"
			, CSRCaption = @"Кем выдан"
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
			, Name = "vxEditString3"
			, CSRRecordFieldName = "NameOrg"
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditString3", vxEditString3);
				 #endregion  vxEditString3 


				 #region  vxEditDate1 
			vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditDate1"),this ) 
      { 
			CSRControlName = "1.3 Дата выдачи" 
			, CSRCaptionPoint = "1.3"
			, CSRCaption = @"Дата выдачи"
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
			, Name = "vxEditDate1"
			, CSRRecordFieldName = "DtDok"
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditDate1", vxEditDate1);
				 #endregion  vxEditDate1 


				 #region  vxEditString1 
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1"),this ) 
      { 
			CSRControlName = "1.2 Номер документа" 
			, CSRCaptionPoint = "1.2"
			, CSRCaption = @"Номер документа"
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
			, Name = "vxEditString1"
			, CSRRecordFieldName = "NumDok"
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditString1", vxEditString1);
				 #endregion  vxEditString1 


				 #region  vxEditCase1 
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1"),this ) 
      { 
			CSRControlName = "1.1  " 
			, CSRCaptionPoint = "1.1"
			, CSRCaption = @" "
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
			, CSRRecordFieldName = "IdDokRez"
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditCase1", vxEditCase1);
				 #endregion  vxEditCase1 

			// Verbatim string, so the line break and trailing spaces are part of the control name
			// and caption.
			CSRControlName = @"1 Вид и данные документа, подтверждающего право физического лица
временно или постоянно проживать на территории РФ
 ";
			CSRCaptionPoint = "1";
			base.CSRCaption=@"Вид и данные документа, подтверждающего право физического лица
временно или постоянно проживать на территории РФ
 ";
			base.CSRRecordType = "CSRObjectIP";
			base.CSRRecordFilterByParent =false;
			base.CSRRecordFilterByParent2 =false;
			base.CSRRecordFilterField =@"";
			base.CSRRecordFilterField2 =@"";
			base.CSRRecordFilterValue =0;
			base.CSRRecordFilterValue1 =0;
			base.CSRRecordFilterValue2 =@"";
			base.CSRRecordName =@"DRez";
			base.CSRScipGVxod =false;
			base.IsVisible =true;
			base.CSRSkipValidate =false;
			base.CanBeEmpty =false;
			base.Enabled =true;
			base.Name ="VxEditFlDocRez";
			// Goes through the property setter, so the empty value is also pushed through
			// SetControlProperty during construction.
			viddokCaption = "";
      Colapsable = false;
      Colapsed = false;
      base.CSRCaptionPointSkip = false;
      CSRCaptionPointStart = 0;
      base.CSRCaptionInvisible = false;
			} //VxEditFlDocRez_

      #endregion Конструктор и загрузка контролов

       #region Свойства параметры
     #region viddokCaption (СПисок параметр на форме)
      /// <summary>
      /// Backing field; it changes only through the setter below.
      /// </summary>
      private string _viddokCaption;
      [ValidatorProperty]
      public string viddokCaption
      {
        get
        {
          return _viddokCaption;
        }
        set
        {
          // The value is sent to the base under the property's own name before the field is
          // updated; the getter then returns the stored value.
          base.SetControlProperty("viddokCaption", value);
          _viddokCaption = value;
        }
      }

      #endregion viddokCaption (СПисок параметр на форме)

      #endregion Свойства параметры

      #region Загрузка обработчиков событий

      /// <summary>
      /// Загрузка обработчиков событий кнопок
      /// </summary>
      public override bool SetChildGVxod()
      {
        // The base runs first, and its result is returned even when false; the handlers are hooked
        // either way, since there is no early exit here.
        var res = base.SetChildGVxod();
        vxEditCase1.ValueChanged = new ValueChangedHandler(vxEditCase1_ValueChanged);
        vxEditCase2.ValueChanged = new ValueChangedHandler(vxEditCase2_ValueChanged);
        // Direct calls with a null sender apply the rules to the values already present without
        // waiting for a change. The kind handler itself ends by calling the mode handler, so the
        // mode logic runs again here against the final visibility.
        vxEditCase1_ValueChanged(null);
        vxEditCase2_ValueChanged(null);
        return res;
      }//SetChildGVxod override

      /// <summary>
      /// Загрузка обработчиков событий кнопок
      /// </summary>
      public override bool AfterSetGVxod()
      {
        // On base failure this returns false before any check delegate is attached.
        if (!base.AfterSetGVxod())
        {
          return false;
        }
        periodDeistvRazreshVxEditDate.ValidateCSR = new EventValidateCSR(periodDeistvRazreshVxEditDate_ValidateCSR);
        vxEditCase2.ValidateCSR = new EventValidateCSR(vxEditCase2_ValidateCSR); 

        return true;
      }

      #endregion Загрузка обработчиков событий

      #region Объявления событий на действиях пользователя

    /// <summary>
    /// Returns Error only when the kind is not 12 and the mode is 1. Example: kind 15 with mode 1
    /// gives Error, while kind 12 with mode 1, or any kind with mode 0, gives Ok.
    /// </summary>
    private csrObjs.ValidateRes vxEditCase2_ValidateCSR(out string mes, out bool stopValidate)
      {
        if (vxEditCase1.Field.AsInt != 12 && vxEditCase2.Field.AsInt== 1)//Бессрочно
        {
          mes = "Бессрочным может быть только действие Вида на жительство";
          stopValidate = false;
          return ValidateRes.Error;
        }
        stopValidate = false;
        mes = "";
        return ValidateRes.Ok;
      }//private csrObjs.ValidateRes vxEditCase2_ValidateCSR

    private csrObjs.ValidateRes periodDeistvRazreshVxEditDate_ValidateCSR(out string mes, out bool stopValidate)
      {
        // The check applies only when both dates are filled; if either is empty the result is Ok.
        if (!vxEditDate1.IsEmpty() && !periodDeistvRazreshVxEditDate.IsEmpty())
        {
          // Comparisons are strict and DateTime.Today carries no time part. An end date equal to
          // the issue date or to today passes, while one a day before either of them fails.
          if (vxEditDate1.Field.AsDate > periodDeistvRazreshVxEditDate.Field.AsDate || DateTime.Today > periodDeistvRazreshVxEditDate.Field.AsDate)
          {
            mes = "Срок действия не может быть меньше текущей даты и/или меньше даты выдачи данного документа.";
            stopValidate = false;
            return ValidateRes.Error;
          }
        }
        stopValidate = false;
        mes = "";
        return ValidateRes.Ok;
      }//private csrObjs.ValidateRes periodDeistvRazreshVxEditDate_ValidateCSR

    #endregion Объявления событий на событи

       #region Функции

    /// <summary>
    /// Branches on the document kind. Kind 12 shows the validity chooser and the end date with the
    /// caption "Срок действия", then lets vxEditCase2_ValueChanged apply the mode. Kind 15 and
    /// every other kind clear and hide the validity chooser and show the end date, but only kind 15
    /// also makes the end date required. In those two branches the trailing
    /// vxEditCase2_ValueChanged call acts only if the chooser still reports IsVisibleEnabled, which
    /// was just set false.
    /// </summary>
    private void vxEditCase1_ValueChanged(object sender)
      {
        if (vxEditCase1.Field.AsInt == 12)//ВНЖ
        {
          vxEditCase2.IsVisibleEnabled = true;
          periodDeistvRazreshVxEditDate.IsVisibleEnabled = true;
          periodDeistvRazreshVxEditDate.CSRCaption = "Срок действия";
          periodDeistvRazreshVxEditDate.Control.CSRCaption = "Срок действия";
          vxEditCase2_ValueChanged(null);
        }
        else if (vxEditCase1.Field.AsInt == 15)
        {
          vxEditCase2.Clear();
          vxEditCase2.IsVisibleEnabled = false;
          periodDeistvRazreshVxEditDate.IsVisibleEnabled = true;
          periodDeistvRazreshVxEditDate.CanBeEmpty = false;
          periodDeistvRazreshVxEditDate.CSRCaption = "Срок действия";
          periodDeistvRazreshVxEditDate.Control.CSRCaption = "Срок действия";
          vxEditCase2_ValueChanged(null);
        }
        else
        {
          // CanBeEmpty of the end date is not set in this branch, so it keeps the value it had
          // before.
          vxEditCase2.Clear();
          vxEditCase2.IsVisibleEnabled = false;
          periodDeistvRazreshVxEditDate.IsVisibleEnabled = true;
          periodDeistvRazreshVxEditDate.CSRCaption = "Срок действия"; 
          vxEditCase2_ValueChanged(null);
        }

      }//private void vxEditCase1_ValueChanged

    /// <summary>
    /// Does nothing while the validity chooser is hidden. Mode 0 shows the end date, relabels it
    /// and makes it required. Any other mode hides and clears the date and makes it optional again,
    /// since otherwise a hidden, cleared date would stay marked required.
    /// </summary>
    private void vxEditCase2_ValueChanged(object sender)
      {
        if (vxEditCase2.IsVisibleEnabled)
        {
          if (vxEditCase2.Field.AsInt == 0)//В пределах срока действия Вида на жительство
          {
            periodDeistvRazreshVxEditDate.IsVisibleEnabled = true;
            periodDeistvRazreshVxEditDate.CSRCaption = "   дата";
            periodDeistvRazreshVxEditDate.Control.CSRCaption = "   дата";
            periodDeistvRazreshVxEditDate.CanBeEmpty = false;                    
          }
          else//Бессрочно 
          {
            periodDeistvRazreshVxEditDate.IsVisibleEnabled = false;
            periodDeistvRazreshVxEditDate.Clear();
            periodDeistvRazreshVxEditDate.CanBeEmpty = true;
          }//if (vxEditCase2.Field.AsInt == 0), else         
        }//if (vxEditCase2.IsVisibleEnabled)
      }//private void vxEditCase2_ValueChanged

      #endregion функции

   }//VxEditFlDocRez_ 
}
