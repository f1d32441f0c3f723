/*
 * Validates a list page of CSRObjectUL records named UchrRF, filtered on IdVidObj 8, with six
 * numbered points ranging from investment-partnership contract details (point 1) to a ClosedSved
 * block (point 6). The constructor binds each child to the same-named sub-control of the supplied
 * IValidator, then sets the list's own properties, including WhatForm through its setter.
 * AfterValidate reads an Opf code from the UL, checks that this Opf and the charter number allow
 * the page, and checks that exactly one of points 2 and 3 is filled. It stores Opf in a field that
 * the point 5 check attached in AfterSetGVxod reads later, so that check's Opf condition applies
 * only after AfterValidate has run.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred // Begin AIStranslator
{ // End AIStranslator

/// <summary>
///  Форма Р11001 lVxList Лист В
/// </summary>
public class vxListInvestTov11001_ : Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListTable_
{
    public vxEditClosedSved_ vxEditClosedSved1;
public VxEditText_ vxEditText3;
public VxCapitalPartUL_ vxCapitalPartUL1; //lITUchrFormUC
public VxEditInUL_ vxEditInUL1; //Участник ЮЛ иностранный
public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1; //вкладчик ЮЛ
public VxEditDogInvestTov_ vxEditDogInvestTov1; //Договор инвестиционного товарищества
 

    /// <summary>
    /// значение WhatForm 
    /// </summary>
    private int _WhatForm;
    /// <summary>
    /// значение Opf 
    /// </summary>
    private long Opf;
    
    /// <summary>
    /// Конструктор генерируемый на основе K:\omega\Sql_Generator\Generated\csr_xml2cs\CsrValidateGeneratred\vxListInvestTov11001_.cs
    /// </summary>
    /// <param name="control"> IValidator контрол взятый из CSRGViewObjectItem.CreatedControl </param>
    public vxListInvestTov11001_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Validator parent): base(control,parent)
    {
        //Создаём все контролы формы
        vxEditClosedSved1 =  new vxEditClosedSved_(control?.FindControl("vxEditClosedSved1",true),this) {CSRControlName = @"6 lCaption", CSRCaptionPoint=@"6", CSRCaption = @"lCaption", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditClosedSved1", CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        // Children are created in descending point order, 6 down to 1, each added under its Name.
        // A null control makes the null-conditional call pass null to every child.
        Controls.Add(@"vxEditClosedSved1", vxEditClosedSved1);
        vxEditText3 =  new VxEditText_(control?.FindControl(@"vxEditText3",true),this) {CSRControlName = @"5 Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной  ответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру  этой доли)", CSRCaptionPoint=@"5", CSRCaption = @"Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной 
ответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру 
этой доли)", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"UchrDolyaPrav", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditText3", CSRRecordFieldName = @"PravDescr", CSRCaptionInvisible = false};
        Controls.Add(@"vxEditText3", vxEditText3);
        vxCapitalPartUL1 =  new VxCapitalPartUL_(control?.FindControl(@"vxCapitalPartUL1",true),this) {CSRControlName = @"4 Доля учредителя в уставном капитале", CSRCaptionPoint=@"4", CSRCaption = @"Доля учредителя в уставном капитале", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"UchrDolya", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxCapitalPartUL1", CsrStrSubCaption = @"(для учредителя общества с ограниченной ответственностью) ", CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        Controls.Add(@"vxCapitalPartUL1", vxCapitalPartUL1);
        // Point 3 binds Uchr.IULObj entries with IdVidObj 13, and point 2 binds Uchr.RULObj
        // entries with IdVidObj 12. Each may be empty on its own, but AfterValidate requires
        // exactly one of them.
        vxEditInUL1 =  new VxEditInUL_(control?.FindControl(@"vxEditInUL1",true),this) {CSRControlName = @"3 Сведения об уполномоченном управляющем товарище – иностранном юридическом лице", CSRCaptionPoint=@"3", CSRCaption = @"Сведения об уполномоченном управляющем товарище – иностранном юридическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"IdVidObj", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 13, CSRRecordFilterValue2 = @"", CSRRecordName = @"Uchr.IULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditInUL1", CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        Controls.Add(@"vxEditInUL1", vxEditInUL1);
        vxEditSvedULEGRUL1 =  new VxEditSvedULEGRUL_(control?.FindControl(@"vxEditSvedULEGRUL1",true),this) {CSRControlName = @"2 Сведения об уполномоченном управляющем товарище - российском юридическом лице ", CSRCaptionPoint=@"2", CSRCaption = @"Сведения об уполномоченном управляющем товарище - российском юридическом лице ", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"IdVidObj", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 12, CSRRecordFilterValue2 = @"", CSRRecordName = @"Uchr.RULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditSvedULEGRUL1", CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        Controls.Add(@"vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
        // Only points 1 and 4 have CanBeEmpty false.
        vxEditDogInvestTov1 =  new VxEditDogInvestTov_(control?.FindControl(@"vxEditDogInvestTov1",true),this) {CSRControlName = @"1 Индивидуальные признаки договора инвестиционного товарищества", CSRCaptionPoint=@"1", CSRCaption = @"Индивидуальные признаки договора инвестиционного товарищества", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditDogInvestTov1", NeedNot = true, NeedName = true, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false, Colapsable = false, Colapsed = false};
        Controls.Add(@"vxEditDogInvestTov1", vxEditDogInvestTov1);
        
            // WhatForm is assigned through its property, so SetControlProperty already runs during
            // construction.
            CSRControlName = @"lVxList Лист В";CSRCaptionPoint="";CSRCaption = @"Сведения о включении доли в уставном/складочном капитале создаваемого юридического лица 
в состав общего имущества участников договора инвестиционного товарищества ";CSRRecordType=@"CSRObjectUL";CSRRecordFilterByParent=false;CSRRecordFilterByParent2=false;CSRRecordFilterField=@"IdVidObj";CSRRecordFilterField2=@"";CSRRecordFilterValue=0;CSRRecordFilterValue1=8;CSRRecordFilterValue2=@"";CSRRecordName=@"UchrRF";CSRScipGVxod=false;IsVisible=true;CSRSkipValidate=false;CanBeEmpty=false;Enabled=true;Name=@"vxListInvestTov11001";WhatForm=0;CSRAutoIncrementField = "Num";VxInfo = "";VxForm = " Форма Р11001";VxList = "lVxList Лист В";CaptionPointStart=0;
    }
    //******Свойства формы******************************************************
    /// <summary>
    /// WhatForm(что это была за форма Вход или ошибка)  
    /// </summary>
    [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
    public int WhatForm
    {
        get { return _WhatForm; }
        // SetControlProperty receives the value before the backing field changes, so during that
        // call the getter still returns the old value.
        set {SetControlProperty("WhatForm", value); _WhatForm = value;}
    }

 
    /// <summary>
    /// Передача значения в контрол из CSR объектов по имени поля контрола
    /// </summary>
 public override bool AfterSetGVxod()
    {
        // If the base pass fails, the point 5 check is not attached.
        if (!base.AfterSetGVxod()) return false;
        //--Начало кода пользователя после инициализации контролов контейнера
        vxEditText3.ValidateCSR = vxEditText3_ValidateCSR;
    
        //--Конец кода пользователя после инициализации контролов контейнера
        
        return true;
    } 
    /// <summary>
    /// Проверка перед получением результирующего состояния контейнера 
    /// </summary>
    public override ValidateRes AfterValidate() 
    {
        string mes = "";
        // Each failing check below replaces this base result with Warning, whatever the base
        // returned.
        ValidateRes Result = base.AfterValidate();
        CSRObjectUL ul = GetUL();
        // With no UL, none of the checks run, Opf keeps its previous value and the base result is
        // recorded with an empty message.
        if (ul != null)
        {
            // The first NameUL entry's OKOPF12 takes precedence over the UL's own. The value is
            // kept in the Opf field for vxEditText3_ValidateCSR.
            if (ul.NameUL.Any())
                Opf = ul.NameUL[0].OKOPF12.Value;
            else
                Opf = ul.OKOPF12.Value;
            RecordSpProv_OPF_Uchr spOpf = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
            // An Opf absent from the dictionary skips this check; only an entry with an empty
            // Count_Uchr_InvestTov warns.
            if (spOpf != null && spOpf.Count_Uchr_InvestTov.IsEmpty())
            {
                mes = "Для выбранной ОПФ Лист Инвест.товариществ не заполняется";
                Result = ValidateRes.Warning;
            }
            // Only the first Charter entry is examined, and only when IsOOO accepts Opf. Numbers
            // 7–18 and 25–36 warn: 6, 19, 24 and 37 pass, while 7 and 25 warn.
            if (BasicChecks.IsOOO(Opf) && ul.Charter.Any())
                if ((ul.Charter[0].CharterNum.Value > 6 && ul.Charter[0].CharterNum.Value < 19) || (ul.Charter[0].CharterNum.Value > 24 && ul.Charter[0].CharterNum.Value < 37))
                {
                    // Assigned rather than appended, so when both the Opf check and this check
                    // apply, only this text remains.
                    mes = "При заполнении данного Листа создаваемое ООО может действовать исключительно на основании собственного устава или типового устава с одним из номеров: 01-06, 19-24; ";
                    Result = ValidateRes.Warning;
                }

            // Exactly one of points 2 and 3 must be filled. These messages are appended to any
            // earlier text with no separator.
            if (vxEditSvedULEGRUL1.IsEmpty() && vxEditInUL1.IsEmpty())
            {
                mes += "Должен быть заполнен либо пункт 2, либо пункт 3";
                Result = ValidateRes.Warning;
            }
            if (!vxEditSvedULEGRUL1.IsEmpty() && !vxEditInUL1.IsEmpty())
            {
                mes += "Пункты 2 и 3 не могут быть заполнены одновременно";
                Result = ValidateRes.Warning;
            }
        }
        SetValidateRes(Result,mes);
        return Result;
    }


    /// <summary>
    /// Warns only when point 5 has text and either condition holds: the stored Opf is nonzero and
    /// not accepted by IsOOO, or the UL has no CharterCorp entry with IdType 1. stopValidate is
    /// false on every path, so validation goes on.
    /// </summary>
    ValidateRes vxEditText3_ValidateCSR(out string mes, out bool stopValidate)
    {
        stopValidate = false;
        mes = "";
        CSRObjectUL ul = this.GetUL();
        ValidateRes res = ValidateRes.Ok;
        // && binds tighter than ||, so each pair is tested on its own. An Opf of 0 disables the
        // first pair and a null UL disables the second. Example: an Opf accepted by IsOOO plus a
        // CharterCorp entry with IdType 1 leaves a filled point 5 as Ok.
        if (Opf != 0 && !BasicChecks.IsOOO(Opf) || ul != null && !ul.CharterCorp.Any(r => r.IdType.Value == 1))
            if (!vxEditText3.IsEmpty())
            {
                mes = "Не заполняется, если ЮЛ не является ООО, а также если на вкладке Форма в п.10 отсутствует отметка о наличии корпоративного договора, определяющего объем правомочий участников хозяйственного общества непропорционально размерам принадлежащих им долей в уставном капитале хозяйственного общества";
                res = ValidateRes.Warning;
            }

        return res;
    }
    //===============================================================
}//конец объявления vxListInvestTov11001_
}
