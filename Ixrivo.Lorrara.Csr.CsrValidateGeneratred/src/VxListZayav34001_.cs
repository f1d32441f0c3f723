/*
 * Builds the validation tree for the applicant sheet "Лист А" of form Р34001 and adds an extra
 * phone check on top of the base list-table behaviour. The constructor creates four child editors
 * and binds each to its same-named control when a control tree is given: a notary block, a contact
 * record holding e-mail and phone strings, and an FL16Short person block. It then sets the list's
 * own record properties. Once a GVxod is applied, BeforeSetGVxod decides whether the phone is
 * required, and AfterSetGVxod attaches the phone-format validator.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;
using CSRControls = Ixrivo.Lorrara.Csr.CsrValidate;   
using FormsP = Ixrivo.Lorrara.Csr.CsrValidateGeneratred;



namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Child editors are public fields so callers can reach them by name; each one is also
    /// registered in Controls under that same name.
    /// </summary>
    public class VxListZayav34001_ : FormsP.VxEditListTable_
    {
      public FormsP.vxEditNotary_ vxEditNotary1;

      public FormsP.VxEditRecord_ vxEditRecord1;

      public FormsP.VxEditString_ vxEditString2;

      public FormsP.VxEditString_ vxEditString1;

      public FormsP.VxEditFL16Short_ vxEditFL1;

      /// <summary>
      /// Starts true, matching the notary editor's initial IsVisible in the constructor.
      /// </summary>
      private bool _ShowNotary = true;


	   /// <summary>
	   /// When control is null, every child is built with a null control instead of calling
	   /// FindControl, so the tree can be created without a control hierarchy.
	   /// </summary>
	   public VxListZayav34001_(IValidator control,Validator parent) : base(control,parent)
      {
                    // The notary block is optional (CanBeEmpty true) and filters its records by
                    // parent on field "Num", the same field name this list uses as
                    // CSRAutoIncrementField.
                    vxEditNotary1 =
                    new FormsP.vxEditNotary_((control == null) ? null : control.FindControl("vxEditNotary1", true), this) 
                      {
                       CSRControlName = "3 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке" 
                      ,CSRCaptionPoint = "3" 
                      ,CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке" 
                      ,CSRRecordType = "CSRObjectGVxod" 
                      ,CSRRecordFilterByParent = true 
                      ,CSRRecordFilterByParent2 = false 
                      ,CSRRecordFilterField = "Num" 
                      ,CSRRecordFilterField2 = "" 
                      ,CSRRecordFilterValue = 0 
                      ,CSRRecordFilterValue1 = 0 
                      ,CSRRecordFilterValue2 = "" 
                      ,CSRRecordName = "Notary" 
                      ,CSRScipGVxod = false 
                      ,IsVisible = true 
                      ,CSRSkipValidate = false 
                      ,CanBeEmpty = true 
                      ,Enabled = true 
                      ,Name = "vxEditNotary1" 
                      ,Colapsable = false 
                      ,Colapsed = false 
                      ,CSRCaptionPointSkip = true 
                      ,CSRCaptionPointStart = 0 
                      ,CSRAutoIncrementField = "" 
                      ,CSRCaptionInvisible = false 
                      };
                      // The key passed to Controls.Add equals the Name property, so a child can be
                      // looked up by the same string.
                      Controls.Add("vxEditNotary1",vxEditNotary1);

                    // The contact record has no record name of its own, so it only groups the two
                    // string editors below; it is required (CanBeEmpty false).
                    vxEditRecord1 =
                    new FormsP.VxEditRecord_((control == null) ? null : control.FindControl("vxEditRecord1", true), this) 
                      {
                       CSRControlName = "2 Сведения для связи с заявителем" 
                      ,CSRCaptionPoint = "2" 
                      ,CSRCaption = "Сведения для связи с заявителем" 
                      ,CSRRecordType = "" 
                      ,CSRRecordFilterByParent = false 
                      ,CSRRecordFilterByParent2 = false 
                      ,CSRRecordFilterField = "" 
                      ,CSRRecordFilterField2 = "" 
                      ,CSRRecordFilterValue = 0 
                      ,CSRRecordFilterValue1 = 0 
                      ,CSRRecordFilterValue2 = "" 
                      ,CSRRecordName = "" 
                      ,CSRScipGVxod = false 
                      ,IsVisible = true 
                      ,CSRSkipValidate = false 
                      ,CanBeEmpty = false 
                      ,Enabled = true 
                      ,Name = "vxEditRecord1" 
                      ,Colapsable = false 
                      ,Colapsed = false 
                      ,CSRCaptionPointSkip = true 
                      ,CSRCaptionPointStart = 0 
                      ,CSRAutoIncrementField = "" 
                      ,CSRCaptionInvisible = false 
                          };
                          Controls.Add("vxEditRecord1",vxEditRecord1);

                        // The control is found through vxEditRecord1's control, and the parent is
                        // vxEditRecord1, so this editor must be created after vxEditRecord1 is
                        // assigned. The e-mail field EMail of ContactObj.Contact is required.
                        vxEditString2 =
                        new FormsP.VxEditString_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditString2",true), vxEditRecord1) 
                          {
                           CSRControlName = " Адрес электронной почты" 
                          ,CSRCaptionPoint = "" 
                          ,CSRCaption = "Адрес электронной почты" 
                          ,CSRRecordType = "" 
                          ,CSRRecordFilterByParent = false 
                          ,CSRRecordFilterByParent2 = false 
                          ,CSRRecordFilterField = "" 
                          ,CSRRecordFilterField2 = "" 
                          ,CSRRecordFilterValue = 0 
                          ,CSRRecordFilterValue1 = 0 
                          ,CSRRecordFilterValue2 = "" 
                          ,CSRRecordName = "ContactObj.Contact" 
                          ,CSRScipGVxod = false 
                          ,IsVisible = true 
                          ,CSRSkipValidate = false 
                          ,CanBeEmpty = false 
                          ,Enabled = true 
                          ,Name = "vxEditString2" 
                          ,CSRRecordFieldName = "EMail" 
                          ,CSRCaptionInvisible = false 
                      };
                      // Registered in the contact record's Controls, not in this list's, so it
                      // belongs to the nested record.
                      vxEditRecord1.Controls.Add("vxEditString2",vxEditString2);

                        // CanBeEmpty true here is only an initial value; BeforeSetGVxod overwrites
                        // it from gVxod.PrzPPDGR.
                        vxEditString1 =
                        new FormsP.VxEditString_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditString1",true), vxEditRecord1) 
                          {
                           CSRControlName = " Номер контактного телефона" 
                          ,CSRCaptionPoint = "" 
                          ,CSRCaption = "Номер контактного телефона" 
                          ,CSRRecordType = "" 
                          ,CSRRecordFilterByParent = false 
                          ,CSRRecordFilterByParent2 = false 
                          ,CSRRecordFilterField = "" 
                          ,CSRRecordFilterField2 = "" 
                          ,CSRRecordFilterValue = 0 
                          ,CSRRecordFilterValue1 = 0 
                          ,CSRRecordFilterValue2 = "" 
                          ,CSRRecordName = "ContactObj.Contact" 
                          ,CSRScipGVxod = false 
                          ,IsVisible = true 
                          ,CSRSkipValidate = false 
                          ,CanBeEmpty = true 
                          ,Enabled = true 
                          ,Name = "vxEditString1" 
                          ,CSRRecordFieldName = "Telefon" 
                          ,CSRCaptionInvisible = false 
                      };
                      vxEditRecord1.Controls.Add("vxEditString1",vxEditString1);


                    // The person block reads record FLObj and hides its caption. INN is shown with
                    // the caption "(при наличии)" but is not required (NeedINN false), while
                    // birthday, FIO and DUL are required.
                    vxEditFL1 =
                    new FormsP.VxEditFL16Short_((control == null) ? null : control.FindControl("vxEditFL1", true), this) 
                      {
                       CSRControlName = "" 
                      ,CSRCaptionPoint = "" 
                      ,CSRCaption = " " 
                      ,CSRRecordType = "" 
                      ,CSRRecordFilterByParent = false 
                      ,CSRRecordFilterByParent2 = false 
                      ,CSRRecordFilterField = "" 
                      ,CSRRecordFilterField2 = "" 
                      ,CSRRecordFilterValue = 0 
                      ,CSRRecordFilterValue1 = 0 
                      ,CSRRecordFilterValue2 = "" 
                      ,CSRRecordName = "FLObj" 
                      ,CSRScipGVxod = false 
                      ,IsVisible = true 
                      ,CSRSkipValidate = false 
                      ,CanBeEmpty = false 
                      ,Enabled = true 
                      ,Name = "vxEditFL1" 
                      ,NeedINN = false 
                      ,InnCaption = "ИНН (при наличии)" 
                      ,NeedBirthday = true 
                      ,NeedFIO = true 
                      ,NeedDUL = true 
                      ,ShowINN = true 
                      ,Colapsable = false 
                      ,Colapsed = false 
                      ,CSRCaptionPointSkip = true 
                      ,CSRCaptionPointStart = 0 
                      ,CSRCaptionInvisible = true 
                          };
                          Controls.Add("vxEditFL1",vxEditFL1);

          //Реквизиты класса

          CSRControlName = "Лист А";
          // The list's own properties are set after the children are added; it reads record GOtpr
          // of type CSRObjectUL and cannot be empty.
          CSRCaptionPoint = "";
          CSRCaption = "Сведения о заявителе";
          CSRRecordType = "CSRObjectUL";
          CSRRecordFilterByParent = false;
          CSRRecordFilterByParent2 = false;
          CSRRecordFilterField = "";
          CSRRecordFilterField2 = "";
          CSRRecordFilterValue = 0;
          CSRRecordFilterValue1 = 0;
          CSRRecordFilterValue2 = "";
          CSRRecordName = "GOtpr";
          CSRScipGVxod = false;
          IsVisible = true;
          CSRSkipValidate = false;
          CanBeEmpty = false;
          Enabled = true;
          Name = "VxListZayav34001";
          // Field "Num" is named as this list's auto-increment field.
          CSRAutoIncrementField = "Num";
          VxInfo = "";
          // VxForm and VxList identify the form and sheet that this validator represents.
          VxForm = " Форма Р34001";
          VxList = "Лист А";
          CaptionPointStart=0;
      }
      

	   /// <summary>
	   /// Exposed as a validator property; setting it also sets the notary editor's IsVisible, so
	   /// the two stay in step.
	   /// </summary>
	   [ValidatorProperty]
	   public bool ShowNotary
	   {
		  get
		  {
			 return _ShowNotary;
		  }
		  set
		  {
			 _ShowNotary = value;
			 // vxEditNotary1 is assigned in the constructor, so the setter can use it at any point
			 // after construction.
			 vxEditNotary1.IsVisible = value;
		  }
	   }



		  /// <summary>
		  /// Действия до заполнения полей
		  /// </summary>
		  protected override bool BeforeSetGVxod(CSRObjects.CSRObjectGVxod gVxod)
		  {
			 //Подключаем стандартную обработку до наших полей
			 if (!base.BeforeSetGVxod(gVxod))
				return false;
                        // Runs only after the base handling succeeds. When PrzPPDGR is true,
                        // CanBeEmpty becomes false and the phone becomes required; when it is
                        // false, an empty phone is allowed.
                        this.vxEditString1.CanBeEmpty = !gVxod.PrzPPDGR;


			 // Returning true lets processing of the GVxod continue; a false from the base call
			 // above ends it early.
			 return true;
		  }

         public override bool AfterSetGVxod()
         {
            // If the base step fails, the phone validator is not attached.
            if (!base.AfterSetGVxod())
               return false;
            // Assignment replaces any handler already stored in ValidateCSR, so repeated calls
            // leave exactly one phone validator in place.
            vxEditString1.ValidateCSR = new Validator.EventValidateCSR(vxEditStringPhone_ValidateCSR);
            return true;

         }
      
        /// <summary>
        /// Returns Ok for an empty or missing phone value, so whether the phone is required is left
        /// to CanBeEmpty. Only a non-empty value is checked for format.
        /// </summary>
        private  CSRObjects.ValidateRes vxEditStringPhone_ValidateCSR(out string mes, out bool stopValidate)
        {
            // The phone check never asks for further validation to stop.
            stopValidate = false;
            mes = "";
            CSRObjects.ValidateRes res=CSRObjects.ValidateRes.Ok;

            // The null checks cover an editor or field that is not set. An empty string skips the
            // format check entirely.
            if ((vxEditString1 != null) && (vxEditString1.Field != null) && (vxEditString1.Field.AsString != ""))
            {
                // CheckPhone returns an empty string when the phone passes; any other text is
                // treated as the error message.
                string mes2 = CSRObjects.BasicChecks.CheckPhone(vxEditString1.Field.AsString);
                if (mes2 != "")
                {
                    // The CheckPhone text is passed through unchanged as the validation message,
                    // and the result becomes Error.
                    mes = mes2;
                    res = CSRObjects.ValidateRes.Error;
                }
            }

            // res stays Ok unless CheckPhone returned a message. For example, an empty phone gives
            // Ok with an empty message.
            return res;

        }
    }
}
