/*
 * Edits the legal-entity details block (section 2) of a CSRObjectUL record: a full name, an INN
 * and an OGRN, stored in the record fields NameP, INN and OGRN. The constructor builds the three
 * child editors, registers each in Controls under its own name, and then sets ShowName, NeedOGRN
 * and NeedINN, whose setters write into those children. AfterSetGVxod attaches per-field checks
 * for INN and OGRN. AfterValidate then applies cross-field rules that tie all three values
 * together, but only while the name is shown. The _showName flag is shared state that steers both
 * the INN check and those cross-field rules.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class VxEditSvedULEGRULName_ :VxEditRecord_{
   public VxEditText_    eNamep;
   public VxEditINN_     eInn;
   public VxEditGRN_     eOgrn;
   private void eInn_ValueChanged(System.Object sender)
   {
   }
   private void eOgrn_ValueChanged(System.Object sender)
   {
   }
   /// <summary>
   /// Starts true and is set again through ShowName at the end of the constructor; the validators
   /// read this field directly rather than the property.
   /// </summary>
   private bool    _showName = true;
	 public VxEditSvedULEGRULName_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) 
     : base(control, parent)
   { 
     // When no UI control is passed, each child is created with a null control. Otherwise it is
     // matched by the same name that is used as its Controls key.
     eNamep	=	new VxEditText_((control == null ? null : control.FindControl("eNamep", true)), this)  
		{CSRControlName = "2.3 Полное наименование на русском языке (в русской транскрипции для иностранного юридического лица) ", CSRCaptionPoint = "2.3", CSRCaption = @"Полное наименование на русском языке
(в русской транскрипции для иностранного юридического лица) ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eNamep", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false, }; 
		  Controls.Add("eNamep",eNamep);
     // The mask allows 10 positions. CanBeEmpty false here is later overwritten by the NeedINN
     // setter in the constructor.
     eInn	=	new VxEditINN_((control == null ? null : control.FindControl("eInn", true)), this)  
		{CSRControlName = "2.2 ИНН", CSRCaptionPoint = "2.2", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eInn", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false, }; 
		  Controls.Add("eInn",eInn);
       eInn.ValueChanged = eInn_ValueChanged;
     // The mask allows 13 positions. CanBeEmpty is later overwritten by the NeedOGRN setter.
     eOgrn	=	new VxEditGRN_((control == null ? null : control.FindControl("eOgrn", true)), this)  
		{CSRControlName = "2.1 ОГРН", CSRCaptionPoint = "2.1", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eOgrn", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false, }; 
		  Controls.Add("eOgrn",eOgrn);
       eOgrn.ValueChanged = eOgrn_ValueChanged;
   
		CSRControlName = "2 Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
		CSRCaptionPoint = "2";
		CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
		CSRRecordType = "CSRObjectUL";
		CSRRecordFilterByParent = false;
		CSRRecordFilterByParent2 = false;
		CSRRecordFilterField = "";
		CSRRecordFilterField2 = "";
		CSRRecordFilterValue = 0;
		CSRRecordFilterValue1 = 0;
		CSRRecordFilterValue2 = "";
		CSRRecordName = "";
		CSRScipGVxod = false;
		IsVisible = true;
		CSRSkipValidate = false;
		CanBeEmpty = false;
		Enabled = true;
		Name = "VxEditSvedULEGRULName";
    // These setters must stay after the child creation because they dereference eOgrn, eNamep and
    // eInn. With both Need flags true, the children end up with CanBeEmpty false, matching their
    // initializers.
    NeedOGRN = true;
    ShowName = true;
		NeedINN = true;
		Colapsable = false;
		Colapsed = false;
		CSRCaptionPointSkip = false;
		CSRCaptionPointStart = 0;
		CSRCaptionInvisible = false;
   }


/// <summary>
/// Hides or shows the name editor together with the flag. The same flag switches the INN check kind
/// and turns the AfterValidate rules on or off.
/// </summary>
[ValidatorProperty()]
  public bool     ShowName 
  { get { return _showName;} set { eNamep.IsVisible = value; _showName = value;} }

    private bool    _NeedOGRN;
    [ValidatorProperty()]
    public bool     NeedOGRN 
    { get { return _NeedOGRN;} set { _NeedOGRN = value; eOgrn.CanBeEmpty = !value; SetControlProperty("NeedOGRN", value);} }

    private bool    _NeedINN;
    [ValidatorProperty()]
    public bool     NeedINN 
    { get { return _NeedINN;} set { _NeedINN = value; eInn.CanBeEmpty = !value; SetControlProperty("NeedINN", value);} }

    /// <summary>
    /// The field checks are attached only if the base step succeeds; on false, the children keep
    /// their previous ValidateCSR.
    /// </summary>
    public override bool AfterSetGVxod() 
    {
    if (!base.AfterSetGVxod()) {
      return false;
    }
    eInn.ValidateCSR = eInn_ValidateCSR;
    eOgrn.ValidateCSR = eOgrn_ValidateCSR;
    return true;
  }


  /// <summary>
  /// The INN check kind depends on OGRN and the name. With OGRN filled, it is checked as UInn. With
  /// OGRN empty and the name shown, it is checked as IUInn and result code 1 is downgraded to 0.
  /// With OGRN empty and the name hidden, it is checked as UInn again.
  /// </summary>
  private ValidateRes eInn_ValidateCSR(out string mes, out bool stopValidate) {
    mes = "";
    stopValidate = true;
    int res = 0;
    if (eOgrn.Field.AsString != "")
    {
      res = BasicChecks.CheckINN(eInn.Field.AsString, CheckInnTypeEnum.UInn);
    }
    else if (eOgrn.Field.AsString == "")
    {
      if (_showName)
      {
        res = BasicChecks.CheckINN(eInn.Field.AsString, CheckInnTypeEnum.IUInn);
        if (res == 1)
        {
          res = 0;
        }
      }
      else
      {
        res = BasicChecks.CheckINN(eInn.Field.AsString, CheckInnTypeEnum.UInn);
      }
    }
    // Any positive code becomes a message from ErrorToString. Codes 3 and 7 return Error, and
    // every other positive code returns only Warning. stopValidate is true on every path, because
    // it is set at the start.
    if (res > 0)
    {
      mes = BasicChecks.ErrorToString(res) + "\r\n";
      if (res == 3 || res == 7)
      {
        stopValidate = true;
        return ValidateRes.Error;
      }
      return ValidateRes.Warning;
    }
    return ValidateRes.Ok;
  }

  /// <summary>
  /// An empty OGRN passes. CheckOGRN returns text, and "\r\n" is appended, so a result of just
  /// "\r\n" means no problem was reported.
  /// </summary>
  private ValidateRes eOgrn_ValidateCSR(out string mes, out bool stopValidate) {
    mes = "";
    stopValidate = false;
    if (eOgrn.Field.AsString != "")
    {
      mes = BasicChecks.CheckOGRN(eOgrn.Field.AsString) + "\r\n";
      if (mes != "\r\n")
      {
        stopValidate = true;
        // A message starting with "Неверный контрольный" is downgraded to Warning; any other
        // message is an Error. Both cases set stopValidate.
        if (mes.StartsWith("Неверный контрольный"))
        {
          return ValidateRes.Warning;
        }
        return ValidateRes.Error;
      }
    }
    return ValidateRes.Ok;
  }

  /// <summary>
  /// Starts from the base result and, only while the name is shown, applies three rules whose
  /// messages are joined with "; ". For example, an OGRN of full OgrnLength plus a filled name is
  /// an Error. So is an empty OGRN with a 10-character INN and no name. So is a full-length OGRN
  /// with an empty INN.
  /// </summary>
  public override ValidateRes AfterValidate()
  {
    ValidateRes res = base.AfterValidate();
    string mes = "";
    if (_showName)
    {
      if (eOgrn.Field.AsString != "" && (eOgrn.Field.AsString.Length == ULConstants.OgrnLength && eNamep.Field.AsString != ""))
      {
        mes += "Для российских ЮЛ наименование не указывается, а для иностранных ЮЛ - не указывается ОГРН; ";
        res = ValidateRes.Error;
      }
      if (eOgrn.Field.AsString == "" && (eInn.Field.AsString.Length == 10 && eNamep.Field.AsString == ""))
      {
        mes += "Требуется указать либо ОГРН для российских ЮЛ, либо наименование для иностранных ЮЛ; ";
        res = ValidateRes.Error;
      }
      if (eOgrn.Field.AsString != "" && (eOgrn.Field.AsString.Length == ULConstants.OgrnLength && eInn.Field.AsString == ""))
      {
        mes += "Для российских ЮЛ необходимо указать ИНН; ";
        res = ValidateRes.Error;
      }
    }
    // Only a non-Ok result is written back, so a base Ok leaves the state untouched. A base
    // Warning is overwritten by Error when any rule fires.
    if (res != ValidateRes.Ok)
    {
      SetValidateRes(res, mes);
    }
    return res;
  }
}

}
