/*
 * Validates a person's full-name block made of two nested records: point 1.1 with Russian captions
 * and point 1.2 for the Latin-letter spelling. Each record holds a surname, a name and a
 * patronymic string. The constructor builds every child validator and pairs it with the UI control
 * found by name under the supplied control. It registers each child in its parent record's
 * Controls and only then applies the outer record's own settings. AfterSetGVxod attaches one check
 * delegate to each inner record; both checks read only the surname and name strings, treating both
 * empty as an error and one empty as a warning.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using its = Ixrivo.Lorrara.Csr.SharedTypes;
using csrObjs = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class VxEditFIORL_ : VxEditRecord_ 
   {
      #region Декларация контролов

      /// <summary>
      /// Latin-letter record (point 1.2). CanBeEmpty is true here, and its check delegate returns a
      /// warning rather than an error when the whole record is left empty.
      /// </summary>
      public VxEditRecord_ vxEditRecord2;
      /// <summary>
      /// vxEditString6, 5 and 4 are the patronymic, name and surname of the Latin record, in that
      /// order; its check reads only 4 and 5.
      /// </summary>
      public VxEditString_ vxEditString6;
      public VxEditString_ vxEditString5;
      public VxEditString_ vxEditString4;
      
      /// <summary>
      /// Russian record (point 1.1), with CanBeEmpty false. vxEditString3, 2 and 1 below are its
      /// patronymic, name and surname; its check reads only 1 and 2.
      /// </summary>
      public VxEditRecord_ vxEditRecord1;
      public VxEditString_ vxEditString3;
      public VxEditString_ vxEditString2;
      public VxEditString_ vxEditString1;
      #endregion Декларация контролов

      #region Конструктор и загрузка контролов

      /// <summary>
      /// control may be null: every lookup starts with ?., which short-circuits the whole
      /// FindControl chain, so each child then receives a null control instead of the call
      /// throwing.
      /// </summary>
      public VxEditFIORL_(IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        :base(control, parent)
      {
				 #region  vxEditRecord2 
			// Passing this as parent nests the record under the outer validator. The record must
			// be built before its strings, because they take it as their parent.
			vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2"),this ) 
      { 
			CSRControlName = "1.2 С использованием букв латинского алфавита (для иностранных граждан и лиц без гражданства)" 
			, CSRCaptionPoint = "1.2"
			, CSRCaption = @"С использованием букв латинского алфавита (для иностранных граждан и лиц без гражданства)"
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
			, Name = "vxEditRecord2"

      , Colapsable = false
      , Colapsed = false
      , CSRCaptionPointSkip = true
      , CSRCaptionPointStart = 0
      , CSRCaptionInvisible = false
            };
          // The dictionary key repeats the Name set above; every child below follows the same
          // pattern.
          Controls.Add("vxEditRecord2", vxEditRecord2);
				 #endregion  vxEditRecord2 


				 #region  vxEditString6 
			// When control is not null, FindControl("vxEditRecord2") must find a match. The second
			// FindControl is called on that result without ?., so a null there throws.
			vxEditString6 = new VxEditString_(control?.FindControl("vxEditRecord2").FindControl("vxEditString6"),vxEditRecord2) 
      { 
			CSRControlName = " Отчество (при наличии)" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"Отчество (при наличии)"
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
			, Name = "vxEditString6"
			, CSRRecordFieldName = "OtchLat"
      , CSRCaptionInvisible = false
            };
          // Added to the inner record's Controls, not to this one, so the string belongs to
          // vxEditRecord2 and is reached through it.
          vxEditRecord2.Controls.Add("vxEditString6", vxEditString6);
				 #endregion  vxEditString6 


				 #region  vxEditString5 
			vxEditString5 = new VxEditString_(control?.FindControl("vxEditRecord2").FindControl("vxEditString5"),vxEditRecord2) 
      { 
			CSRControlName = " Имя" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"Имя"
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
			, Name = "vxEditString5"
			, CSRRecordFieldName = "NameLat"
      , CSRCaptionInvisible = false
            };
          vxEditRecord2.Controls.Add("vxEditString5", vxEditString5);
				 #endregion  vxEditString5 


				 #region  vxEditString4 
			vxEditString4 = new VxEditString_(control?.FindControl("vxEditRecord2").FindControl("vxEditString4"),vxEditRecord2) 
      { 
			CSRControlName = " Фамилия" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"Фамилия"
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
			, Name = "vxEditString4"
			, CSRRecordFieldName = "FamLat"
      , CSRCaptionInvisible = false
            };
          vxEditRecord2.Controls.Add("vxEditString4", vxEditString4);
				 #endregion  vxEditString4 


				 #region  vxEditRecord1 
			// Built like vxEditRecord2 except that CanBeEmpty is false. Its check delegate also
			// has no branch for an empty record.
			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1"),this ) 
      { 
			CSRControlName = "1.1 На русском языке (в русской транскрипции для иностранного гражданина и лица без гражданства)" 
			, CSRCaptionPoint = "1.1"
			, CSRCaption = @"На русском языке (в русской транскрипции для иностранного гражданина и лица без гражданства)"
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
			, Name = "vxEditRecord1"

      , Colapsable = false
      , Colapsed = false
      , CSRCaptionPointSkip = true
      , CSRCaptionPointStart = 0
      , CSRCaptionInvisible = false
            };
          Controls.Add("vxEditRecord1", vxEditRecord1);
				 #endregion  vxEditRecord1 


				 #region  vxEditString3 
			// Nested lookup under vxEditRecord1, with the same non-null precondition as the Latin
			// strings.
			vxEditString3 = new VxEditString_(control?.FindControl("vxEditRecord1").FindControl("vxEditString3"),vxEditRecord1) 
      { 
			CSRControlName = " Отчество (при наличии)" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"Отчество (при наличии)"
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
			, Name = "vxEditString3"
			, CSRRecordFieldName = "OtchFL"
      , CSRCaptionInvisible = false
            };
          vxEditRecord1.Controls.Add("vxEditString3", vxEditString3);
				 #endregion  vxEditString3 


				 #region  vxEditString2 
			vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord1").FindControl("vxEditString2"),vxEditRecord1) 
      { 
			CSRControlName = " Имя" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"Имя"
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
			, Name = "vxEditString2"
			, CSRRecordFieldName = "NameFL"
      , CSRCaptionInvisible = false
            };
          vxEditRecord1.Controls.Add("vxEditString2", vxEditString2);
				 #endregion  vxEditString2 


				 #region  vxEditString1 
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord1").FindControl("vxEditString1"),vxEditRecord1) 
      { 
			CSRControlName = " Фамилия" 
			, CSRCaptionPoint = ""
			, CSRCaption = @"Фамилия"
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
			, Name = "vxEditString1"
			, CSRRecordFieldName = "FamFL"
      , CSRCaptionInvisible = false
            };
          vxEditRecord1.Controls.Add("vxEditString1", vxEditString1);
				 #endregion  vxEditString1 

			// The outer record's own settings are assigned only after all children exist.
			// CSRRecordType and CSRRecordName get non-empty values only here; every child leaves
			// them empty.
			CSRControlName = @"1 Фамилия, имя, отчество";
			CSRCaptionPoint = "1";
			base.CSRCaption=@"Фамилия, имя, отчество";
			base.CSRRecordType = "CSRObjectIP";
			base.CSRRecordFilterByParent =false;
			base.CSRRecordFilterByParent2 =false;
			base.CSRRecordFilterField =@"";
			base.CSRRecordFilterField2 =@"";
			base.CSRRecordFilterValue =0;
			base.CSRRecordFilterValue1 =0;
			base.CSRRecordFilterValue2 =@"";
			base.CSRRecordName =@"IPFL";
			base.CSRScipGVxod =false;
			base.IsVisible =true;
			base.CSRSkipValidate =false;
			base.CanBeEmpty =false;
			base.Enabled =true;
			base.Name ="VxEditFIORL";
      Colapsable = false;
      Colapsed = false;
      // The outer record keeps its caption point, while both inner records were built with
      // CSRCaptionPointSkip = true.
      base.CSRCaptionPointSkip = false;
      CSRCaptionPointStart = 0;
      base.CSRCaptionInvisible = false;
			} //VxEditFIORL_

      #endregion Конструктор и загрузка контролов

       #region Загрузка обработчиков событий

      /// <summary>
      /// Загрузка обработчиков событий кнопок
      /// </summary>
      public override  bool AfterSetGVxod()
      {
        // Both delegates are assigned before base.AfterSetGVxod runs, and the base result is
        // returned unchanged.
        vxEditRecord1.ValidateCSR = new EventValidateCSR(vxEditRecord1_ValidateCSR); 
        vxEditRecord2.ValidateCSR = new EventValidateCSR(vxEditRecord2_ValidateCSR); 

        return base.AfterSetGVxod();
      }

      #endregion Загрузка обработчиков событий

      #region Объявления событий на действиях пользователя

      /// <summary>
      /// Returns the first outcome that matches, with stopValidate false on every path. For a
      /// non-empty record, surname (vxEditString4) and name (vxEditString5) both empty gives Error,
      /// only the surname empty gives a surname Warning, and only the name empty gives a name
      /// Warning. An empty record gives its own Warning, and anything else gives Ok. Example:
      /// surname filled and name empty fails the first two tests and returns the name Warning.
      /// </summary>
      private csrObjs.ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
      {
        // Out parameters must be assigned on every path, so defaults are set before any early
        // return.
        mes = "";
        stopValidate = false;
        if (!vxEditRecord2.IsEmpty())
        {
          // This test must stay before the single-field tests. Otherwise a record missing both
          // fields would only get the surname warning.
          if (vxEditString4.IsEmpty() && vxEditString5.IsEmpty())
          {
            mes = "У ФЛ не могут одновременно отсутствовать фамилия и имя";
            return ValidateRes.Error;
          } //if (vxEditString4.IsEmpty() && vxEditString5.IsEmpty())
          if (vxEditString4.IsEmpty())
          {
            mes = "Фамилия может отсутствовать, если её нет в документе, удостоверяющем личность";
            return ValidateRes.Warning;
          } //if (vxEditString4.IsEmpty())
          if (vxEditString5.IsEmpty())
          {
            mes = "Имя может отсутствовать, если его нет в документе, удостоверяющем личность";
            return ValidateRes.Warning;
          } //if (vxEditString5.IsEmpty())
        } //if (!vxEditRecord2.IsEmpty())
        else
          {
            // Reached only when the whole Latin record is empty; the result is a Warning, not an
            // Error.
            mes = "Может не заполняться только в случае отсутствия в документе, удостоверяющем личность";
            return ValidateRes.Warning;
          } //if (!vxEditRecord2.IsEmpty()), else
        return ValidateRes.Ok;
      }//private csrObjs.ValidateRes vxEditRecord2_ValidateCSR 

      /// <summary>
      /// Uses the same ordering as the Latin check but has no record-emptiness test. The outcome
      /// depends only on vxEditString1 (surname) and vxEditString2 (name), and stopValidate stays
      /// false.
      /// </summary>
      private csrObjs.ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
      {
        mes = "";
        stopValidate = false;
         if (vxEditString1.IsEmpty() && vxEditString2.IsEmpty())
          {
            mes = "У ФЛ не могут одновременно отсутствовать фамилия и имя";
            return ValidateRes.Error;
          } //if (vxEditString1.IsEmpty() && vxEditString2.IsEmpty())
          if (vxEditString1.IsEmpty())
          {
            mes = "Фамилия может отсутствовать, если её нет в документе, удостоверяющем личность";
            return ValidateRes.Warning;
          } //if (vxEditString1.IsEmpty())
          if (vxEditString2.IsEmpty())
          {
            mes = "Имя может отсутствовать, если его нет в документе, удостоверяющем личность";
            return ValidateRes.Warning;
          } //if (vxEditString2.IsEmpty())
        // The patronymic (vxEditString3) is never consulted, so once surname and name are filled
        // the result is Ok whatever it holds.
        return ValidateRes.Ok;
       }//private csrObjs.ValidateRes vxEditRecord1_ValidateCSR

    #endregion Объявления событий на событи

   }//VxEditFIORL_ 
}
