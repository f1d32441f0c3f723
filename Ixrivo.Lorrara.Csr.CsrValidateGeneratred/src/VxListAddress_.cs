/*
 * Edits the address page of the form: a location address (record AdrMN) and an entity address
 * within it (record Adr). Each address editor may be empty on its own. After AfterSetGVxod, each
 * editor gets its own check. The location must have MRaion filled unless its region is one of four
 * listed names. The entity address must match the location on region, then on MRaion, and then on
 * settlement or MGorod, for whichever of those the location has filled. Both checks cast the
 * editors' Record to RecordULAdrMN and RecordULAdr.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class VxListAddress_ :VxEditList_{
   public VxEditAdrFias2_ vxEditAdrFias2;
   public VxEditAdrFias2MN_ vxEditAdrFiasMN1;
	 public VxListAddress_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) 
     : base(control, parent)
   { 
	// The entity address is numbered 2 but created first; numbering comes from CSRCaptionPoint,
	// not from creation order.
	vxEditAdrFias2	=	new VxEditAdrFias2_((control == null ? null : control.FindControl("vxEditAdrFias2", true)), this)  
		{CSRControlName = "2 Адрес юридического лица в пределах места нахождения юридического лица", CSRCaptionPoint = "2", CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Adr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditAdrFias2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditAdrFias2",vxEditAdrFias2);
	vxEditAdrFiasMN1	=	new VxEditAdrFias2MN_((control == null ? null : control.FindControl("vxEditAdrFiasMN1", true)), this)  
		{CSRControlName = "1 Место нахождения юридического лица", CSRCaptionPoint = "1", CSRCaption = "Место нахождения юридического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "AdrMN", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditAdrFiasMN1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, }; 
		  Controls.Add("vxEditAdrFiasMN1",vxEditAdrFiasMN1);
   
		CSRControlName = "lVxList Лист В";
		CSRCaptionPoint = "";
		CSRCaption = "Место нахождения и адрес юридического лица";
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
		Name = "VxListAddress";
		VxInfo = "";
		VxForm = " Форма Р11001";
		VxList = "lVxList Лист В";
		CaptionPointStart = 0;
   }

    public override bool AfterSetGVxod() 
    {
    if (!base.AfterSetGVxod()) {
      return false;
    }
    // Both checks are attached only after the base step succeeds.
    vxEditAdrFias2.ValidateCSR = vxEditAdrFias2_ValidateCSR;
    vxEditAdrFiasMN1.ValidateCSR = vxEditAdrFiasMN1_ValidateCSR;
    return true;
    }
    /// <summary>
    /// Skipped when the location editor is empty. Errors keep stopValidate false, so later checks
    /// still run.
    /// </summary>
    ValidateRes vxEditAdrFiasMN1_ValidateCSR(out String mes, out Boolean stopValidate)
    {
      stopValidate = false;
      mes = "";
      ValidateRes res = ValidateRes.Ok;
      if (!vxEditAdrFiasMN1.IsEmpty())
      {
        // The region is upper-cased but not trimmed. "Москва" becomes "МОСКВА" and is exempt,
        // while "Москва " with a trailing space is not exempt and needs MRaion. The cast throws
        // InvalidCastException if Record is not a RecordULAdrMN.
        string mg = ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Region.Value.ToUpper();
        if (!(mg == "МОСКВА" || mg == "САНКТ-ПЕТЕРБУРГ" || mg == "СЕВАСТОПОЛЬ" || mg == "БАЙКОНУР"))
          if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value.Trim() == "")
        {
          mes += "Не заполнен";
          res = ValidateRes.Error;
        }
      }
      return res;
    }
    /// <summary>
    /// Runs only when both editors are filled. Each comparison is trimmed and upper-cased, so
    /// "Тверь" and " тверь" match. The first mismatch returns Error with stopValidate true.
    /// </summary>
    ValidateRes vxEditAdrFias2_ValidateCSR(out String mes, out Boolean stopValidate)
    {
      stopValidate = false;
      mes = "";
      ValidateRes res = ValidateRes.Ok;
      if (!vxEditAdrFias2.IsEmpty() && !vxEditAdrFiasMN1.IsEmpty())
      {
        if (((RecordULAdr)vxEditAdrFias2.Record).Adr.Region.Value.Trim().ToUpper() != 
          ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Region.Value.Trim().ToUpper())
      {
   mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
        stopValidate = true;
        return ValidateRes.Error;
     }
        
          // A district filter applies only when the location has MRaion. The emptiness test uses
          // the raw value, so a value made only of spaces counts as filled and is compared after
          // trimming.
          if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value != "")
            {
              if ( ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value.Trim().ToUpper() !=
                ((RecordULAdr)vxEditAdrFias2.Record).Adr.MRaion.Value.Trim().ToUpper())
              {
   mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                stopValidate = true;
                return ValidateRes.Error;
              }
            }
          // Settlement and MGorod are alternatives: MGorod is compared only when the location has
          // no settlement.
          if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Settelment.Value != "")
          {
            if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Settelment.Value.Trim().ToUpper() !=
              ((RecordULAdr)vxEditAdrFias2.Record).Adr.Settelment.Value.Trim().ToUpper())
            {
   mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
              stopValidate = true;
              return ValidateRes.Error;
            }
          }
          else
            if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MGorod.Value != "")
              if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MGorod.Value.Trim().ToUpper() !=
                ((RecordULAdr)vxEditAdrFias2.Record).Adr.MGorod.Value.Trim().ToUpper())
            {
              mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
              stopValidate = true;
              return ValidateRes.Error;
            }
      }
      // Reached only when no mismatch was found, so the result is still Ok.
      return res;
    }

}

}
