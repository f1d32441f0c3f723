/*
 * Builds and drives the validation tree for one sheet. The constructor creates five editors
 * directly on this list and sets the list's own binding, and the two overrides add behaviour after
 * the base steps. SetChildGVxod attaches a ValueChanged handler to the point 1 choice editor
 * vxEditCase3 and runs it once, so the current choice immediately sets whether section
 * vxEditSvedULEGRUL3 is required, collapsed or cleared. AfterSetGVxod attaches a custom check to
 * that same section. The check rejects the section when it is filled under choice 99, or when its
 * OGRN or INN equals that of the first entry in GVxod.UL.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CommunicationContract;

    public class Zayavitel34002_: VxEditListTable_
    {
        public VxEditCase_ vxEditCase5;
        public VxEditSvyaz_ vxEditSvyaz1;
        public VxEditFL16Short_ vxEditFL16Short1;
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3;
        public VxEditCase_ vxEditCase3;

    /// <summary>
    /// All five editors are attached to this list itself. Only vxEditSvyaz1, vxEditFL16Short1 and
    /// vxEditCase3 start as required; vxEditSvedULEGRUL3 starts optional until the handler changes
    /// it.
    /// </summary>
    public  Zayavitel34002_(IValidator control,Validator parent) : base(control,parent)
    { 
        this.vxEditCase5 = new VxEditCase_(control?.FindControl("vxEditCase5",true),this) { CSRControlName = "5 Сообщения в связи  с представленным настоящим  заявлением направлять: ", CSRCaptionPoint = "5", CSRCaption = "Сообщения в связи \r\nс представленным настоящим \r\nзаявлением направлять: ", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditCase5", CSRRecordFieldName = "IdVidIssue", CSRCaptionInvisible = false };
        this.Controls.Add("vxEditCase5", this.vxEditCase5);
        this.vxEditSvyaz1 = new VxEditSvyaz_(control?.FindControl("vxEditSvyaz1",true),this) { CSRControlName = "4 Сведения для связи с заинтересованным лицом", CSRCaptionPoint = "4", CSRCaption = "Сведения для связи с заинтересованным лицом", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ContactObj.Contact", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSvyaz1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditSvyaz1", this.vxEditSvyaz1);
        // NeedINN is false while ShowINN is true, so the INN field is shown with its "при наличии"
        // caption without being flagged as needed. The birthday, FIO and identity-document parts
        // are all flagged as needed.
        this.vxEditFL16Short1 = new VxEditFL16Short_(control?.FindControl("vxEditFL16Short1",true),this) { CSRControlName = "3 Сведения о физическом лице", CSRCaptionPoint = "3", CSRCaption = "Сведения о физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "FLObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFL16Short1", NeedINN = false, InnCaption = "ИНН (при наличии)", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditFL16Short1", this.vxEditFL16Short1);
        this.vxEditSvedULEGRUL3 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditSvedULEGRUL3",true),this) { CSRControlName = "2 Сведения о заинтересованном юридическом лице", CSRCaptionPoint = "2", CSRCaption = "Сведения о заинтересованном юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditSvedULEGRUL3", NeedOGRN = false, ShowName = true, NeedINN = false, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditSvedULEGRUL3", this.vxEditSvedULEGRUL3);
        this.vxEditCase3 = new VxEditCase_(control?.FindControl("vxEditCase3",true),this) { CSRControlName = "1 Лицом, представившим  заявление, является ", CSRCaptionPoint = "1", CSRCaption = "Лицом, представившим \r\nзаявление, является ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase3", CSRRecordFieldName = "IdVidOtpr", CSRCaptionInvisible = false };
        this.Controls.Add("vxEditCase3", this.vxEditCase3);
        this.CSRControlName = "Лист Ж";
        this.CSRCaptionPoint = "";
        this.CSRCaption = "Сведения о лице, представившем заявление";
        this.CSRRecordType = "CSRObjectUL";
        this.CSRRecordFilterByParent = false;
        this.CSRRecordFilterByParent2 = false;
        this.CSRRecordFilterField = "";
        this.CSRRecordFilterField2 = "";
        this.CSRRecordFilterValue = 0;
        this.CSRRecordFilterValue1 = 0;
        this.CSRRecordFilterValue2 = "";
        this.CSRRecordName = "GOtpr";
        this.CSRScipGVxod = false;
        this.IsVisible = true;
        this.CSRSkipValidate = false;
        this.CanBeEmpty = false;
        this.Enabled = true;
        this.Name = "Zayavitel34002";
        this.CSRAutoIncrementField = "Num";
        this.VxInfo = "";
        this.VxForm = " Форма Р34002";
        this.VxList = "Лист Ж";
        this.CaptionPointStart = 0;
    }
    /// <summary>
    /// The custom check is attached only after the base step succeeds. When the base returns false,
    /// this method returns false and vxEditSvedULEGRUL3 keeps whatever ValidateCSR it already had.
    /// </summary>
    public override bool AfterSetGVxod()
    {
        if (!base.AfterSetGVxod())
            return false;
        vxEditSvedULEGRUL3.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxEditSvedULEGRUL3_ValidateCSR);
        return true;
    }


    public override bool SetChildGVxod()
    {
        // The base result is kept and returned at the end, so the handler is attached and applied
        // even when the base returns false.
        bool ret = base.SetChildGVxod();
        vxEditCase3.ValueChanged = new Ixrivo.Lorrara.Csr.CsrValidate.ValueChangedHandler(vxEditCase3_ValueChanged);
        // Invoked directly with a null sender, which the handler never reads, so the rules apply
        // to the value vxEditCase3 already holds.
        vxEditCase3_ValueChanged(null);
        return ret;
    }

    /// <summary>
    /// Maps the point 1 choice to the state of vxEditSvedULEGRUL3. Values 5 and 6 make it required
    /// and expanded. Value 99 makes it optional and, when GVxod.PrzPPDGR is true, collapses and
    /// clears it. Any other value makes it optional and, when PrzPPDGR is true, expands and clears
    /// it.
    /// </summary>
    private void vxEditCase3_ValueChanged(object sender)
    {
        switch (vxEditCase3.Field.AsInt)
        {
        case 5:
        case 6:
            vxEditSvedULEGRUL3.CanBeEmpty = false;
            vxEditSvedULEGRUL3.Colapsed = false;
            break;
        // With PrzPPDGR false the early return changes only CanBeEmpty, leaving Colapsed and any
        // entered data as they were.
        case 99:
            vxEditSvedULEGRUL3.CanBeEmpty = true;
            //Если не ППДГР
            if (!GVxod.PrzPPDGR)
                return;
            vxEditSvedULEGRUL3.Colapsed = true;
            vxEditSvedULEGRUL3.Clear();
            break;
        // Clear also runs on this path when PrzPPDGR is true. For example, switching from 5 to 1
        // wipes the section even though it stays expanded.
        default:
            vxEditSvedULEGRUL3.CanBeEmpty = true;
            if (GVxod.PrzPPDGR)
            {
                vxEditSvedULEGRUL3.Colapsed = false;
                vxEditSvedULEGRUL3.Clear();
            }
            break;
        }
    }

    /// <summary>
    /// Builds one result from several checks. Each failing check sets Error, and the OGRN and INN
    /// checks append their text to mes, so more than one failure can be reported at once.
    /// stopValidate is false on every path.
    /// </summary>
    private ValidateRes vxEditSvedULEGRUL3_ValidateCSR(
      out string mes,
      out bool stopValidate)
    {
        stopValidate = false;
        mes = string.Empty;
        ValidateRes validateRes = ValidateRes.Ok;
        // Both editors must be non-empty before the value is compared, so an unset choice never
        // triggers this error. For example, a filled section with choice 99 gives Error with this
        // message.
        if (!vxEditSvedULEGRUL3.IsEmpty() && !vxEditCase3.IsEmpty() && vxEditCase3.Field.AsInt == 99L)
        {
            mes = "Пункт не заполняется, если в п.1 этого же Листа Ж указано значение 1";
            validateRes = ValidateRes.Error;
        }
        // Values are trimmed before the length and equality checks, so " 123 " is compared as
        // "123".
        string ogrn = vxEditSvedULEGRUL3.eOgrn.Field.AsString.Trim();
        string inn = vxEditSvedULEGRUL3.eInn.Field.AsString.Trim();
        string namep = vxEditSvedULEGRUL3.eNamep.Field.AsString.Trim();
        // Only the first element of GVxod.UL is compared, and only when the trimmed OGRN has
        // exactly ULConstants.OgrnLength characters, so a partly typed OGRN never matches. The
        // null and Any checks keep UL[0] from being read on a missing or empty list.
        if (GVxod != null && GVxod.UL.Any() && ogrn.Length == ULConstants.OgrnLength && (GVxod.UL[0].OGRN).AsString == ogrn)
        {
            mes += "Не допускается на Листе Ж указывать ОГРН, совпадающий с ОГРН ЮЛ, указанного в п.1 заявления; ";
            validateRes = ValidateRes.Error;
        }
        // This check needs the trimmed INN to be exactly 10 characters. On a match it returns
        // Error at once; otherwise control falls through to return whatever the earlier checks
        // set.
        if (GVxod != null && GVxod.UL.Any() && inn.Length == 10 && (GVxod.UL[0].INN).AsString == inn)
        {
            mes += "Не допускается на Листе Ж указывать ИНН, совпадающий с ИНН ЮЛ, указанного в п.1 заявления; ";
            return ValidateRes.Error;
        }
        return validateRes;
    }
}

}
