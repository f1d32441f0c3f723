/*
 * Builds a composite validator for a person record. The constructor creates five child validators
 * and binds each to the same-named control under the given control, when one is given. It
 * registers three of them in this validator's Controls and the other two inside vxEditRecord1's
 * Controls, then sets this validator's own properties. The Need* setters write their flag,
 * inverted, into a child's CanBeEmpty, so they need the children to exist first. AfterSetGVxod
 * copies PPDGR from GVxod and attaches cross-field checks to three children, and SetChildGVxod
 * wires the document handler and runs it once.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class VxEditFL16Short_ : VxEditRecord_
  {
    /// <summary>
    /// Child validators, kept as fields so the setters, checks and handler below can reach them
    /// directly; vxEditFIO1 and vxEditBase1 live in vxEditRecord1's Controls, not this one's.
    /// </summary>
    public VxEditFLDoc_        vxEditFLDoc1;
    public VxEditBirtday_      vxEditBirtday1;
    public VxEditStringMask_   vxEditINN;
    public VxEditRecord_       vxEditRecord1;
    public VxEditFIO_          vxEditFIO1;
    public VxEditBase_         vxEditBase1;
    /// <summary>
    /// When control is null every child gets a null control, so only the property values assigned
    /// here apply. The children are built before the region at the end because the NeedINN,
    /// NeedFIO, NeedDUL and NeedBirthday setters dereference them; running that region first would
    /// throw NullReferenceException.
    /// </summary>
    public VxEditFL16Short_( IValidator control,  Validator parent ) : base (control, parent)
    {
			
			// CanBeEmpty = false here agrees with the later NeedDUL = true, whose setter assigns
			// !true, which is false.
			vxEditFLDoc1 = new VxEditFLDoc_(control == null ? null : control.FindControl("vxEditFLDoc1", true), this)
			{
						CSRControlName = "4 Сведения о документе, удостоверяющем личность", 
						CSRCaptionPoint  = "4", CSRCaption  = "Сведения о документе, удостоверяющем личность", CSRRecordType  = "", 
						CSRRecordFilterByParent  = false, 
						CSRRecordFilterByParent2  = false, 
						CSRRecordFilterField  = "", CSRRecordFilterField2  = "", 
						CSRRecordFilterValue  = 0, CSRRecordFilterValue1  = 0, 
						CSRRecordFilterValue2  = "", CSRRecordName  = "FL",
						CSRScipGVxod  = false, IsVisible  = true,
						CSRSkipValidate  = false, CanBeEmpty  = false, 
						Enabled  = true, Name  = "vxEditFLDoc1", 
						
					Colapsable = false, Colapsed = false, 
						
						CSRCaptionPointSkip = true, 
						CSRCaptionPointStart = 0, 
			CSRCaptionInvisible = false};

			Controls.Add("vxEditFLDoc1", vxEditFLDoc1);
			// CanBeEmpty = true here agrees with the later NeedBirthday = false, whose setter
			// assigns !false, which is true.
			vxEditBirtday1 = new VxEditBirtday_(control == null ? null : control.FindControl("vxEditBirtday1", true), this)
			{
						CSRControlName = "3 Сведения о рождении", 
						CSRCaptionPoint  = "3", CSRCaption  = "Сведения о рождении", CSRRecordType  = "", 
						CSRRecordFilterByParent  = false, 
						CSRRecordFilterByParent2  = false, 
						CSRRecordFilterField  = "", CSRRecordFilterField2  = "", 
						CSRRecordFilterValue  = 0, CSRRecordFilterValue1  = 0, 
						CSRRecordFilterValue2  = "", CSRRecordName  = "FL",
						CSRScipGVxod  = false, IsVisible  = true,
						CSRSkipValidate  = false, CanBeEmpty  = true, 
						Enabled  = true, Name  = "vxEditBirtday1", 
						
					Colapsable = false, Colapsed = false, 
						
						CSRCaptionPointSkip = true, 
						CSRCaptionPointStart = 0, 
			CSRCaptionInvisible = false};

			Controls.Add("vxEditBirtday1", vxEditBirtday1);
			// The mask has twelve positions; the entered value is what vxEditINN_ValidateCSR
			// passes to BasicChecks.CheckINN.
			vxEditINN = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditINN", true), this)
			{
						      
						CSRControlName = "2 ИНН (при наличии)", 
						
						CSRCaptionPoint  = "2", CSRCaption  = "ИНН (при наличии)", CSRRecordType  = "", 
						CSRRecordFilterByParent  = false, 
						CSRRecordFilterByParent2  = false, 
						CSRRecordFilterField  = "", CSRRecordFilterField2  = "", 
						CSRRecordFilterValue  = 0, CSRRecordFilterValue1  = 0, 
						CSRRecordFilterValue2  = "", CSRRecordName  = "FL",
						CSRScipGVxod  = false, IsVisible  = true,
						CSRSkipValidate  = false, CanBeEmpty  = true, 
						Enabled  = true, Name  = "vxEditINN", 
						
						Mask = "nnnnnnnnnnnn", 
						CSRRecordFieldName = "INN", 
			CSRCaptionInvisible = false};

			Controls.Add("vxEditINN", vxEditINN);
			// With an empty CSRRecordName this child acts as a grouping level; the next two
			// children take it as their parent.
			vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true), this)
			{
						CSRControlName = "1 Фамилия, имя, отчество на русском языке", 
						CSRCaptionPoint  = "1", CSRCaption  = "Фамилия, имя, отчество на русском языке", CSRRecordType  = "", 
						CSRRecordFilterByParent  = false, 
						CSRRecordFilterByParent2  = false, 
						CSRRecordFilterField  = "", CSRRecordFilterField2  = "", 
						CSRRecordFilterValue  = 0, CSRRecordFilterValue1  = 0, 
						CSRRecordFilterValue2  = "", CSRRecordName  = "",
						CSRScipGVxod  = false, IsVisible  = true,
						CSRSkipValidate  = false, CanBeEmpty  = false, 
						Enabled  = true, Name  = "vxEditRecord1", 
						
					Colapsable = false, Colapsed = false, 
						
						CSRCaptionPointSkip = true, 
						CSRCaptionPointStart = 0, 
			CSRCaptionInvisible = false};

			Controls.Add("vxEditRecord1", vxEditRecord1);
			// The control is looked up two levels deep, first vxEditRecord1 under control and then
			// vxEditFIO1 under that, so the tree mirrors the validator nesting.
			vxEditFIO1 = new VxEditFIO_(control ==  null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditFIO1", true), vxEditRecord1)
			{
						CSRControlName = "", 
						
						CSRCaptionPoint  = "", CSRCaption  = "", CSRRecordType  = "", 
						CSRRecordFilterByParent  = false, 
						CSRRecordFilterByParent2  = false, 
						CSRRecordFilterField  = "", CSRRecordFilterField2  = "", 
						CSRRecordFilterValue  = 0, CSRRecordFilterValue1  = 0, 
						CSRRecordFilterValue2  = "", CSRRecordName  = "FL",
						CSRScipGVxod  = false, IsVisible  = true,
						CSRSkipValidate  = false, CanBeEmpty  = false, 
						Enabled  = true, Name  = "vxEditFIO1", 
						
					Colapsable = false, Colapsed = false, 
						
						CSRCaptionPointSkip = true, 
						CSRCaptionPointStart = 0, 
			CSRCaptionInvisible = false};

			vxEditRecord1.Controls.Add("vxEditFIO1", vxEditFIO1);
			// Unlike its siblings this child leaves the Colapsable and caption-point settings at
			// their defaults.
			vxEditBase1 = new VxEditBase_(control ==  null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditBase1", true), vxEditRecord1)
			{
						CSRControlName = " (в русской транскрипции для иностранного гражданина и лица без гражданства)", 
						
						CSRCaptionPoint  = "", CSRCaption  = "(в русской транскрипции для иностранного гражданина и лица без гражданства)", CSRRecordType  = "", 
						CSRRecordFilterByParent  = false, 
						CSRRecordFilterByParent2  = false, 
						CSRRecordFilterField  = "", CSRRecordFilterField2  = "", 
						CSRRecordFilterValue  = 0, CSRRecordFilterValue1  = 0, 
						CSRRecordFilterValue2  = "", CSRRecordName  = "",
						CSRScipGVxod  = false, IsVisible  = true,
						CSRSkipValidate  = false, CanBeEmpty  = true, 
						Enabled  = true, Name  = "vxEditBase1", 
			CSRCaptionInvisible = false};

			vxEditRecord1.Controls.Add("vxEditBase1", vxEditBase1);
			
			
			#region
			// These assignments run last so the Need* setters find their children already built.
			CSRControlName         = "Сведения о физическом лице";
			CSRCaptionPoint        = "";
			CSRCaption          = "Сведения о физическом лице";
      CSRRecordType          = "CSRObjectUL";
      CSRRecordFilterByParent  = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField   = "";
      CSRRecordFilterField2  = "";
      CSRRecordFilterValue   = 0;
      CSRRecordFilterValue1  = 0;
      CSRRecordFilterValue2  = "";
      CSRRecordName      = "FLObj";
      CSRScipGVxod       = false;
      IsVisible          = true;
			
			CSRSkipValidate       = false;
			CanBeEmpty            = false;
			Enabled    = true;
			Name       = "VxEditFL16Short";
			// Each Need* assignment overwrites a child's CanBeEmpty. With these values vxEditINN
			// and vxEditBirtday1 may be empty, while vxEditFIO1 and vxEditFLDoc1 are required.
			NeedINN = false;
			InnCaption  = "ИНН (при наличии)";
			NeedBirthday = false;
			NeedFIO = true;
			NeedDUL = true;
			ShowINN  = true; 
		Colapsable = false; Colapsed = false; 
			
			CSRCaptionPointSkip = false; 
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
    #endregion
    }

  
		/// <summary>
		/// Every setter below calls SetControlProperty with its own name before storing the value,
		/// so the control sees the new value even if the field is never read.
		/// </summary>
		string _InnCaption;
    [ValidatorProperty]
    public string InnCaption
    {
      get {return _InnCaption;}
      set 
      {
        SetControlProperty ("InnCaption", value);
        _InnCaption = value;
      }

    }

		bool _ShowINN;
    [ValidatorProperty]
    public  bool ShowINN
    {
      get {return _ShowINN;}
      set 
      {
        SetControlProperty ("ShowINN", value);
        _ShowINN = value;
      }

    }
    
		bool _NeedINN;
    [ValidatorProperty]
    public bool NeedINN
    {
      get {return _NeedINN;}
      set 
      {
		// The inversion keeps the child in step: NeedINN = true makes vxEditINN required, and
		// false makes it optional.
		vxEditINN.CanBeEmpty = !value;        
        SetControlProperty ("NeedINN", value);
        _NeedINN = value;
      }

    }
    
		bool _NeedFIO;
    [ValidatorProperty]
    public bool NeedFIO
    {
      get {return _NeedFIO;}
      set 
      {
		vxEditFIO1.CanBeEmpty = !value;        
        SetControlProperty ("NeedFIO", value);
        _NeedFIO = value;
      }

    }

    bool _NeedDUL;
    [ValidatorProperty]
    public bool NeedDUL
    {
      get {return _NeedDUL;}
      set 
      {
				vxEditFLDoc1.CanBeEmpty = !value;        
        SetControlProperty ("NeedDUL", value);
        _NeedDUL = value;
      }

    }

    /// <summary>
    /// Same pattern as NeedDUL, applied to vxEditBirtday1.
    /// </summary>
    bool _NeedBirthday;
    [ValidatorProperty]
    public bool NeedBirthday
    {
      get {return _NeedBirthday;}
      set 
      {
				vxEditBirtday1.CanBeEmpty = !value;        
        SetControlProperty ("NeedBirthday", value);
        _NeedBirthday = value;
      }

    }    public override bool AfterSetGVxod()
    {
      // Without its FLObj record (the linked row could not be added) the block stays unbound.
      if (!base.AfterSetGVxod() || Record == null) return false;
			
      // This is a copy taken at bind time, so the INN check sees a later change of GVxod.PrzPPDGR
      // only after AfterSetGVxod runs again.
      PPDGR = GVxod.PrzPPDGR;
      vxEditFIO1.MustBeBoth = false;
			// Plain assignment, so each child keeps exactly one ValidateCSR handler, namely the
			// one set here.
			vxEditFLDoc1.ValidateCSR = vxEditFLDoc1_ValidateCSR;
			vxEditINN.ValidateCSR = vxEditINN_ValidateCSR;
			vxEditBirtday1.ValidateCSR = vxEditBirtday1_ValidateCSR;
			return true;
    }

		/// <summary>
		/// Stays false until AfterSetGVxod succeeds, so the INN check does nothing before binding.
		/// </summary>
		bool PPDGR;
																								/// <summary>
																								/// Checks the INN only when PPDGR is set and the
																								/// field holds a value. Of the codes CheckINN
																								/// returns, only 7, 3 and 4 produce a message; any
																								/// other code passes as Ok. For example, code 4
																								/// builds " ИНН: " plus ErrorToString(4), trimmed,
																								/// and returns Error.
																								/// </summary>
																								ValidateRes vxEditINN_ValidateCSR(out string mes, out bool stopValidate)
		{
			mes = "";
			int zCode;
			ValidateRes result = ValidateRes.Ok;
			
			if ((this.PPDGR))
			{
				if (((this.vxEditINN.Field != null)

							&& !this.vxEditINN.Field.IsEmpty()))
				{

				zCode = BasicChecks.CheckINN(this.vxEditINN.Field.AsString,CheckInnTypeEnum.FInn);
							if (zCode == 7
							|| zCode == 3
							|| zCode == 4)
							mes = (mes + " ИНН: " + BasicChecks.ErrorToString(zCode)).Trim();


						// mes started empty, so it is non-empty only when one of the listed codes
						// matched. In that case validation stops and the result is also recorded
						// on this validator through SetValidateRes.
						if (!string.IsNullOrEmpty(mes))	{
							stopValidate = true;
							result = ValidateRes.Error;
							SetValidateRes(result, mes);
							return result;

										}
       
				} 
			} 
			
				// Reached when PPDGR is off, the field is missing or empty, or the code was not
				// listed.
				stopValidate = false;
			return result;
		}

		/// <summary>
		/// The base call runs first. The handler is then called directly with a null sender, which
		/// it ignores, so vxEditString4's state matches the current document kind before any user
		/// edit.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool zRes = base.SetChildGVxod();
			vxEditFLDoc1.ValueChanged = vxEditFLDoc1_ValueChanged;
			vxEditFLDoc1_ValueChanged(null);
			return zRes;
		}
				
		/// <summary>
		/// The age test against the current date runs only for document kinds 3 and 10. A failed
		/// test gives a Warning and never stops validation, while every other path gives Ok with an
		/// empty message.
		/// </summary>
		ValidateRes vxEditBirtday1_ValidateCSR(out string mes, out bool stopValidate)
		{

			if (!vxEditBirtday1.vxEditDate1.IsEmpty())
			{
				if (this.vxEditFLDoc1.eVidDok.Field.AsInt == 3 || this.vxEditFLDoc1.eVidDok.Field.AsInt == 10)

				if (!BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, System.DateTime.Now))
					{
						mes = "Возраст меньше 14 лет не всегда является допустимым";
						stopValidate = false;

						return ValidateRes.Warning;

					}
			}

							stopValidate = false;
			 mes = "";
			return ValidateRes.Ok;


		}

		
		/// <summary>
		/// Both tests need both dates filled. The first rejects a birth date later than the issue
		/// date; equal dates pass because the comparison is strict. The second applies the
		/// fourteen-year test to the gap between birth and issue dates, but only for kinds other
		/// than 3 and 10, which the birthday check covers instead.
		/// </summary>
		ValidateRes vxEditFLDoc1_ValidateCSR(out string mes, out bool stopValidate)
		{
			if (!this.vxEditBirtday1.vxEditDate1.IsEmpty() &&
					!this.vxEditFLDoc1.vxEditDate1.IsEmpty() &&
                    vxEditBirtday1.vxEditDate1.Field.AsDate > vxEditFLDoc1.vxEditDate1.Field.AsDate)
			{
				mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
				stopValidate = false;

				return ValidateRes.Error;

			}
			  if (!this.vxEditBirtday1.vxEditDate1.IsEmpty() &&
						!this.vxEditFLDoc1.vxEditDate1.IsEmpty() &&
		            this.vxEditFLDoc1.eVidDok.Field.AsInt != 3 && this.vxEditFLDoc1.eVidDok.Field.AsInt != 10 &&
						!BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFLDoc1.vxEditDate1.Field.AsDate))
					{
						mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
						stopValidate = false;

						return ValidateRes.Error;

					}
			
				stopValidate = false;
			 mes = "";
			return ValidateRes.Ok;


		}

		
/// <summary>
/// Kind empty: shown and optional. Kind 21: shown and required. Kind 3: shown and optional. Any
/// other kind: hidden, and CanBeEmpty stays true, so a hidden field is never required.
/// </summary>
void vxEditFLDoc1_ValueChanged(object sender)
{
  vxEditBirtday1.vxEditString4.IsVisibleEnabled = this.vxEditFLDoc1.eVidDok.Field.IsEmpty() || this.vxEditFLDoc1.eVidDok.Field.AsInt == 21 || this.vxEditFLDoc1.eVidDok.Field.AsInt == 3;
  vxEditBirtday1.vxEditString4.CanBeEmpty = this.vxEditFLDoc1.eVidDok.Field.IsEmpty() || !(this.vxEditFLDoc1.eVidDok.Field.AsInt == 21);
}
    }
}
