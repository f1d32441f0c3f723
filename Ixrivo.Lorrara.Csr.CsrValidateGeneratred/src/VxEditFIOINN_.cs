/*
 * Validates a person's surname, first name, optional patronymic and optional INN as one RecordFL
 * record. The constructor creates the four child controls bound to FamFL, NameFL, OtchFL and INN,
 * then sets this record's properties, including CSRIsINN, which hides the INN field by default.
 * AfterSetGVxod stores the PrzPPDGR flag from GVxod and attaches a custom check to the INN field.
 * That check runs BasicChecks.CheckINN only when the flag is set and the field holds a value.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using CommCont=Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class VxEditFIOINN_ : VxEditRecord_
{
	/// <summary>
	/// Copy of GVxod.PrzPPDGR taken in AfterSetGVxod. While it is false, the INN check below
	/// accepts any value.
	/// </summary>
	private bool PPDGR;
	public VxEditStringMask_ vxEditStringMask1;
	
	private bool _showInn = false;
	[ValidatorProperty()]
	public bool CSRIsINN
	{
		get { return _showInn; }
		// The setter touches vxEditStringMask1, so it must not run before that child exists. It
		// also passes the value to the bound control through SetControlProperty.
		set 
		{
			_showInn = value;
			vxEditStringMask1.IsVisible = value;
			SetControlProperty("CSRIsINN", value);
		}
	}
	public VxEditString_ vxEditString3;
	public VxEditString_ vxEditString2;
	public VxEditString_ vxEditString1;

   public VxEditFIOINN_(IValidator control, Validator parent) : base(control, parent)
   {
   // The mask is twelve n characters. IsVisible true here is overridden when the constructor later
   // sets CSRIsINN to false.
   vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditStringMask1", true), this) { CSRControlName = "1.4 ИНН (при наличии)", CSRCaptionPoint = "1.4", CSRCaption = "ИНН (при наличии)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask1" , Mask = "nnnnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false };
	Controls.Add("vxEditStringMask1", vxEditStringMask1);

	vxEditString3 = new VxEditString_(control?.FindControl("vxEditString3", true), this) { CSRControlName = "1.3 Отчество (при наличии)", CSRCaptionPoint = "1.3", CSRCaption = "Отчество (при наличии)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString3" , CSRRecordFieldName = "OtchFL", CSRCaptionInvisible = false };
	Controls.Add("vxEditString3", vxEditString3);

	vxEditString2 = new VxEditString_(control?.FindControl("vxEditString2", true), this) { CSRControlName = "1.2 Имя", CSRCaptionPoint = "1.2", CSRCaption = "Имя", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString2" , CSRRecordFieldName = "NameFL", CSRCaptionInvisible = false };
	Controls.Add("vxEditString2", vxEditString2);

	vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1", true), this) { CSRControlName = "1.1 Фамилия", CSRCaptionPoint = "1.1", CSRCaption = "Фамилия", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1" , CSRRecordFieldName = "FamFL", CSRCaptionInvisible = false };
	Controls.Add("vxEditString1", vxEditString1);

      // Set custom properties.
      CSRControlName = "1 Фамилия, имя, отчество физического лица";
      CSRCaptionPoint = "1";
      CSRCaption = "Фамилия, имя, отчество физического лица";
      CSRRecordType = "RecordFL";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = "";
      CSRRecordFilterField2 = "";
      CSRRecordFilterValue = 0L;
      CSRRecordFilterValue1 = 0L;
      CSRRecordFilterValue2 = "";
      CSRRecordName = "";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "VxEditFIOINN";
      // Hides the INN field by default. This line must stay after the child construction above, or
      // the setter would reach a null field.
      CSRIsINN = false;
      Colapsable = false;
      Colapsed = false;
      CSRCaptionPointSkip = false;
      CSRCaptionPointStart = 0;
      CSRCaptionInvisible = false;
   }
   public override bool AfterSetGVxod()
   {
      // Read before the base call, so the flag is set even when the base returns false.
      PPDGR = GVxod.PrzPPDGR;
      var bRes = base.AfterSetGVxod();
      // On failure the custom INN check is never attached.
      if (!bRes) return bRes;
      
      // Process custom code.
   vxEditStringMask1.ValidateCSR = vxEditStringMask1_ValidateCSR;
      return bRes;
   }
   
   #region Validation functions.
   Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxEditStringMask1_ValidateCSR(out string mes, out bool stopValidate)
   {
	mes = "";
	var nRes = 0;
	var res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
   // Returns Ok with stopValidate false when PPDGR is off, when no field is bound or when the
   // field is empty.
   if ((PPDGR) && (vxEditStringMask1.Field!=null) && (!vxEditStringMask1.Field.IsEmpty()))
   {
	   nRes = BasicChecks.CheckINN(vxEditStringMask1.Field.AsString, CheckInnTypeEnum.FInn);
	   // Only these three CheckINN results count as errors; any other code falls through to Ok.
	   // Example: a checksum failure yields "ИНН:" followed by ErrorToString's text, with the
	   // leading space trimmed.
	   if (nRes == (int)BasicChecks.CheckInnResultEnum.NotForCurrentSubjectType || nRes == (int)BasicChecks.CheckInnResultEnum.Syntax || nRes == (int)BasicChecks.CheckInnResultEnum.CheckSumCheckFL)
	   {
		   mes = (mes + " ИНН: " + Ixrivo.Lorrara.Csr.CsrObjects.BasicChecks.ErrorToString(nRes)).Trim();			
	   }
	   // mes is non-empty only when one of the listed codes matched. In that case further
	   // validation stops, and the error is stored on this record before returning.
	   if (mes != "")
	   {
			stopValidate = true;
			res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
			SetValidateRes(res, mes);
			return res;
	   }
   }
   stopValidate = false;
	return res;

   }
   #endregion //of Validation functions.
   }
}
