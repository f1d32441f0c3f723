namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using System;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CommunicationContract;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    /// <summary>
    /// Created by the code generator at 18.02.2023 16:28:58
    /// Generated code -- DO NOT EDIT!
    /// </summary>
    public class Corr18003_ : VxEditForm_
    {
        #region FormControls
        public VxEditRecord_ vxEditRecord11=null;
        public VxEditRecord_ vxEditRecord11_4=null;
        public VxEditStringMask_ vxEditStringMask12=null;
        public VxEditText_ vxEditText1=null;
        public VxEditString_ vxEditString2=null;
        public VxEditDate_ vxEditDate1=null;
        public VxEditText_ vxEditText11_2=null;
        public VxEditAdrFias2_ vxEditAdrFias5=null;
        public VxEditNameULRus_ vxEditNameULRus2=null;
        public MultiValidatorDolgn vxListDolgn110011M=null;
        public vxListDolgn11001_ vxListDolgn110011=null;
        #endregion
        public Corr18003_(IValidator control, Validator parent) : 
                base(control,  parent)
        {
            #region FormControlCreate
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений о ЮЛ, зарегистрированном до принятия в РФ,\r\n" +
" на основании сведений реестра ЮЛ, который велся до принятия в РФ";
            vxEditMainList.CSRRecordType = "CSRObjectUL";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = "";
            vxEditMainList.CSRRecordFilterField2 = "";
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;
            vxEditMainList.CSRRecordFilterValue2 = "";
            vxEditMainList.CSRRecordName = "";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo="";vxEditMainList.VxForm="Форма корректировки";vxEditMainList.VxList="";vxEditMainList.CaptionPointStart=0;
            vxEditRecord11 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord11", true), vxEditMainList)
            {
                CSRControlName = "3 Сведения о регистрации на соответствующей территории на день принятия в " +
"Российскую Федерацию \r\n" +
"новых субъектов Российской Федерации",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о регистрации на соответствующей территории на день принятия в " +
"Российскую Федерацию \r\n" +
"новых субъектов Российской Федерации",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "OldReg",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord11", Colapsable=false, Colapsed = false, CSRCaptionPointSkip=true, CSRCaptionPointStart=10,CSRCaptionInvisible=false,
            };
            vxEditMainList.Controls.Add("vxEditRecord11", vxEditRecord11);
            vxEditRecord11_4 = new VxEditRecord_(control?.FindControl("vxEditRecord11", true).FindControl("vxEditRecord11_4", true), vxEditRecord11)
            {
                CSRControlName = "Сведения о предшествующей регистрации в стране происхождения",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о предшествующей регистрации в стране происхождения",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord11_4", Colapsable=false, Colapsed = false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0,CSRCaptionInvisible=false,
            };
            vxEditRecord11.Controls.Add("vxEditRecord11_4", vxEditRecord11_4);
            vxEditStringMask12 = new VxEditStringMask_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditStringMask12", true), vxEditRecord11_4)
            {
                CSRControlName = " Идентификационный код   юридического лица   (при наличии)",
                CSRCaptionPoint = "",
                CSRCaption = "Идентификационный код  \r\nюридического лица  \r\n(при наличии)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditStringMask12",
                Mask = "nnnnnnnn",CSRRecordFieldName="KodNP",CSRCaptionInvisible=false,
            };
            vxEditRecord11_4.Controls.Add("vxEditStringMask12", vxEditStringMask12);
            vxEditText1 = new VxEditText_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditText1", true), vxEditRecord11_4)
            {
                CSRControlName = " Наименование регистрирующего органа",
                CSRCaptionPoint = "",
                CSRCaption = "Наименование регистрирующего органа",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditText1",
                CSRRecordFieldName="NameRegOrg",CSRCaptionInvisible=false,
            };
            vxEditRecord11_4.Controls.Add("vxEditText1", vxEditText1);
            vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditString2", true), vxEditRecord11_4)
            {
                CSRControlName = " Регистрационный номер",
                CSRCaptionPoint = "",
                CSRCaption = "Регистрационный номер",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString2",
                CSRRecordFieldName="RegNum",CSRCaptionInvisible=false,
            };
            vxEditRecord11_4.Controls.Add("vxEditString2", vxEditString2);
            vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditDate1", true), vxEditRecord11_4)
            {
                CSRControlName = " Дата регистрации",
                CSRCaptionPoint = "",
                CSRCaption = "Дата регистрации",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate1",
                CSRRecordFieldName="DtReg",CSRCaptionInvisible=false,
            };
            vxEditRecord11_4.Controls.Add("vxEditDate1", vxEditDate1);
            vxEditText11_2 = new VxEditText_(control?.FindControl("vxEditRecord11", true).FindControl("vxEditText11_2", true), vxEditRecord11)
            {
                CSRControlName = " Полное наименование в русской транскрипции",
                CSRCaptionPoint = "",
                CSRCaption = "Полное наименование\r\nв русской транскрипции",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditText11_2",
                CSRRecordFieldName="NameP",CSRCaptionInvisible=false,
            };
            vxEditRecord11.Controls.Add("vxEditText11_2", vxEditText11_2);
            vxEditAdrFias5 = new VxEditAdrFias2_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias5", true), vxEditMainList)
            {
                CSRControlName = "2 Адрес юридического лица в пределах места нахождения юридического лица",
                CSRCaptionPoint = "2",
                CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица",
                CSRRecordType = "RecordAdr",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Adr",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditAdrFias5", Colapsable=false, Colapsed = false, CSRCaptionPointSkip=false, CSRCaptionPointStart=3,CSRCaptionInvisible=false,
            };
            vxEditMainList.Controls.Add("vxEditAdrFias5", vxEditAdrFias5);
            vxEditNameULRus2 = new VxEditNameULRus_(control?.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus2", true), vxEditMainList)
            {
                CSRControlName = "1 Наименование юридического лица на русском языке",
                CSRCaptionPoint = "1",
                CSRCaption = "Наименование юридического лица на русском языке",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "NameUL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditNameULRus2",
                CSRRecordFieldFullName = "NameP", CSRRecordFieldShortName = "NameC", Is18002 = false,
                Colapsable=false, Colapsed = false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0,CSRCaptionInvisible=false,
            };
            vxEditMainList.Controls.Add("vxEditNameULRus2", vxEditNameULRus2);
            vxListDolgn110011M = new MultiValidatorDolgn(control?.FindControl("vxListDolgn110011", true), this)
            {
                CSRControlName = "Лист Г",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о лице, имеющем право без доверенности \r\n" +
"действовать от имени юридического лица ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Dolgn",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxListDolgn110011",
            };
            vxListDolgn110011M.CSRAutoIncrementField="Num";vxListDolgn110011M.VxInfo="";vxListDolgn110011M.VxForm=" Форма корректировки";vxListDolgn110011M.VxList="Лист Г";vxListDolgn110011M.CaptionPointStart=0;
            Controls.Add("vxListDolgn110011", vxListDolgn110011M);
            vxListDolgn110011 = new vxListDolgn11001_(control?.FindControl("vxListDolgn110011", true), this)
            {
                CSRControlName = "Лист Г",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о лице, имеющем право без доверенности \r\n" +
"действовать от имени юридического лица ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Dolgn",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxListDolgn110011",
                NeedDUL = true, ShowClosedSved = true, ShowOGRNIP = false,
                CSRAutoIncrementField="Num", VxInfo="", VxForm=" Форма корректировки", VxList="Лист Г", CaptionPointStart=0,
            };
            vxListDolgn110011M.MainValidator = vxListDolgn110011;
            #endregion
            #region Properties
            CSRControlName = "Форма корректировки";
            CSRCaptionPoint = "";
            CSRCaption = "";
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
            Name = "Corr18003";
            CsrCaptionAutoSet = false;
            #endregion
        }
        #region Validators
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) { return false; }
            vxEditAdrFias5.ValidateCSR = vxEditAdrFias5_ValidateCSR;
            vxEditStringMask12.ValidateCSR = vxEditStringMask12_ValidateCSR;
            return true;
        }
        private ValidateRes vxEditStringMask12_ValidateCSR(out String mes, out Boolean stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            {if (!(vxEditStringMask12.Field.IsEmpty()) && vxEditStringMask12.Field.AsString.Length < 8){mes += "Поле должно содержать ровно 8 цифр или оставаться пустым";res = ValidateRes.Error; } }
            return res;
        }
        private ValidateRes vxEditAdrFias5_ValidateCSR(out String mes, out Boolean stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            {if (!(vxEditAdrFias5.IsEmpty()) && (GVxod.UL.Any() && (GVxod.UL[0].Adr.Any() && (!GVxod.UL[0].Adr[0].Adr.Kod_kl23.Value.StartsWith("90") && !GVxod.UL[0].Adr[0].Adr.Kod_kl23.Value.StartsWith("93") && !GVxod.UL[0].Adr[0].Adr.Kod_kl23.Value.StartsWith("94") && !GVxod.UL[0].Adr[0].Adr.Kod_kl23.Value.StartsWith("95"))))){mes += "Корректный адрес ограничивается 90, 93, 94 и 95 регионами";res = ValidateRes.Error; } }
            return res;
        }
        #endregion
        #region ValidatorsProperty
        #endregion
    }
}
