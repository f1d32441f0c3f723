/*
 * Validates a list page for a natural person, built as two groups: point 1 holds an IdVidObj
 * selector, and point 2 is an FLObj.FL record with an INN field and a full-name field. The
 * constructor binds each child to the same-named sub-control of the supplied IValidator, then
 * configures the list as CSRObjectUL records named Uchr, filtered on IdVidObj. After the base
 * class loads data, AfterSetGVxod attaches a custom INN check. SetChildGVxod then makes the
 * record's IdVidObj flow onto FLObj entries of the first UL that share its Num.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred // Begin AIStranslator
{ // End AIStranslator

/// <summary>
///  Форма Р34002 Лист А заявления
/// </summary>
public class VxListFL34002_ : Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListTable_
{
    /// <summary>
    /// Group for point 2; vxEditINN2_1 and vxEditFIO2_1 live in this group's own Controls
    /// collection, not in the list's.
    /// </summary>
    public VxEditRecord_ vxEditRecord2;
public VxEditStringMask_ vxEditINN2_1; //ИНН ФЛ
public VxEditFIO_ vxEditFIO2_1; //ФИО ф/л
 
    /// <summary>
    /// Group for point 1; its only child binds IdVidObj, the value vxEditCase1_ValueChanged copies
    /// onto FLObj entries.
    /// </summary>
    public VxEditRecord_ vxEditRecord1;
public VxEditCase_ vxEditCase1; //Признак лица
 

    /// <summary>
    /// Конструктор генерируемый на основе K:\omega\Sql_Generator\Generated\csr_xml2cs\CsrValidateGeneratred\VxListFL34002_.cs
    /// </summary>
    /// <param name="control"> IValidator контрол взятый из CSRGViewObjectItem.CreatedControl </param>
    public VxListFL34002_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Validator parent): base(control,parent)
    {
        //Создаём все контролы формы
        vxEditRecord2 =  new VxEditRecord_(control?.FindControl("vxEditRecord2",true),this) {CSRControlName = @"2 Сведения о физическом лице", CSRCaptionPoint=@"2", CSRCaption = @"Сведения о физическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"FLObj.FL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditRecord2", CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        // The group is registered under its Name before its children are created. Point 2 is added
        // ahead of point 1.
        Controls.Add(@"vxEditRecord2", vxEditRecord2);
            // The null-conditional operator short-circuits the whole FindControl chain, so with a
            // null control each child receives null instead of failing on the second FindControl.
            // This is the only child allowed to stay empty, and its mask is twelve characters
            // long.
            vxEditINN2_1 =  new VxEditStringMask_(control?.FindControl(@"vxEditRecord2",true).FindControl(@"vxEditINN2_1",true),vxEditRecord2) {CSRControlName = @" ИНН (при наличии)", CSRCaptionPoint=@"", CSRCaption = @"ИНН (при наличии)", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditINN2_1", Mask = @"nnnnnnnnnnnn", CSRRecordFieldName = @"INN", CSRCaptionInvisible = false};
            vxEditRecord2.Controls.Add(@"vxEditINN2_1", vxEditINN2_1);
            vxEditFIO2_1 =  new VxEditFIO_(control?.FindControl(@"vxEditRecord2",true).FindControl(@"vxEditFIO2_1",true),vxEditRecord2) {CSRControlName = @"Фамилия, имя, отчество на русском языке
(в русской транскрипции для иностранного гражданина и лица без гражданства) ", CSRCaptionPoint=@"", CSRCaption = @"Фамилия, имя, отчество на русском языке
(в русской транскрипции для иностранного гражданина и лица без гражданства) ", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditFIO2_1", CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
            vxEditRecord2.Controls.Add(@"vxEditFIO2_1", vxEditFIO2_1);
        vxEditRecord1 =  new VxEditRecord_(control?.FindControl("vxEditRecord1",true),this) {CSRControlName = @"1 Вид участия физического лица", CSRCaptionPoint=@"1", CSRCaption = @"Вид участия физического лица", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditRecord1", CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        Controls.Add(@"vxEditRecord1", vxEditRecord1);
            vxEditCase1 =  new VxEditCase_(control?.FindControl(@"vxEditRecord1",true).FindControl(@"vxEditCase1",true),vxEditRecord1) {CSRControlName = @" ", CSRCaptionPoint=@"", CSRCaption = @"", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditCase1", CSRRecordFieldName = @"IdVidObj", CSRCaptionInvisible = false};
            vxEditRecord1.Controls.Add(@"vxEditCase1", vxEditCase1);
        
            // The list filters on IdVidObj with the same values 3 and 23 that
            // vxEditCase1_ValueChanged matches. Num is the auto-increment field that the handler
            // uses to pair a list record with FLObj entries.
            CSRControlName = @"Лист А заявления";CSRCaptionPoint="";CSRCaption=@"Содержащиеся в Едином государственном реестре юридических лиц сведения 
о физическом лице, которые являются недостоверными ";CSRRecordType=@"CSRObjectUL";CSRRecordFilterByParent=false;CSRRecordFilterByParent2=false;CSRRecordFilterField=@"";CSRRecordFilterField2=@"IdVidObj";CSRRecordFilterValue=0;CSRRecordFilterValue1=0;CSRRecordFilterValue2=@"3|23";CSRRecordName=@"Uchr";CSRScipGVxod=false;IsVisible=true;CSRSkipValidate=false;CanBeEmpty=false;Enabled=true;Name=@"VxListFL34002";CSRAutoIncrementField = "Num";VxInfo = "";VxForm = " Форма Р34002";VxList = "Лист А заявления";CaptionPointStart=0;
    }
    /// <summary>
    /// Передача значения в контрол из CSR объектов по имени поля контрола
    /// </summary>
 public override bool AfterSetGVxod()
    {
        // If the base pass fails, false is returned before MustBeBoth or the INN check is set.
        if (!base.AfterSetGVxod()) return false;
        //--Начало кода пользователя после инициализации контролов контейнера
        vxEditFIO2_1.MustBeBoth = false;
        vxEditINN2_1.ValidateCSR = vxEditINN2_1_ValidateCSR;
    
        //--Конец кода пользователя после инициализации контролов контейнера
        
        return true;
    }
   
    /// <summary>
    /// Передача значения в класс данных
    /// </summary>
    public override bool SetChildGVxod()
    {
        // The handler is attached before the base call, so a ValueChanged raised while the base
        // pushes data to children is already handled.
        vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
        //--Начало кода пользователя перед передачей на уровень выше или вызовом всех внуков
        bool Result = base.SetChildGVxod();
        // Called once directly with a null sender after the base pass, so FLObj entries are
        // synchronised even if no change event fired; the handler ignores its sender.
        vxEditCase1_ValueChanged(null);
        //--Конец кода пользователя перед передачей на уровень выше или вызовом всех внуков
        
        return Result;
        
    }


    /// <summary>
    /// Copies the current record's IdVidObj onto each FLObj entry of GVxod.UL[0] whose Num equals
    /// the record's Num and whose IdVidObj is 3 or 23. Example: a record with Num 2 and IdVidObj 23
    /// sets 23 on an entry with Num 2 and IdVidObj 3, but leaves an entry with Num 2 and IdVidObj 5
    /// unchanged.
    /// </summary>
    void vxEditCase1_ValueChanged(object sender)
    {
        // With no current record, or one that is not a RecordUchr, nothing is changed.
        if (!(Record is RecordUchr r))
            return;
        foreach (var r1 in GVxod.UL[0].FLObj.Where(r1 => r1.Num.Value == r.Num.Value && (r1.IdVidObj.Value == 3 || r1.IdVidObj.Value == 23)))
            r1.IdVidObj.Value = r.IdVidObj.Value;
    }
    
    /// <summary>
    /// Returns Ok for an empty INN or when CheckINN gives 0 or less. A positive code yields its
    /// ErrorToString text plus a line break, returned as Error for codes 4 and 7 and as Warning for
    /// any other code. stopValidate ends up true on every path.
    /// </summary>
    ValidateRes vxEditINN2_1_ValidateCSR(out string mes, out bool stopValidate)
    {
        mes = "";
        stopValidate = true;
        // Starting at 0 means an empty field skips CheckINN and falls through to Ok.
        int res = 0;
        if (vxEditINN2_1.Field.AsString != "")
            res = BasicChecks.CheckINN(this.vxEditINN2_1.Field.AsString, CheckInnTypeEnum.FInn);

        if (res > 0)
        {
            mes = BasicChecks.ErrorToString(res) + "\r\n";
            if (res == 4 || res == 7) //Не верное кол-во цифр или ОКАТО
            {
                stopValidate = true;
                return ValidateRes.Error;
            }
            else
                return ValidateRes.Warning;
        }
        else
            return ValidateRes.Ok;
    }
    //===============================================================
}//конец объявления VxListFL34002_
}
