namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using System;
    using Ixrivo.Lorrara.Csr.CommunicationContract;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    /// <summary>
    /// Created by the code generator at 18.02.2023 16:28:59
    /// Generated code -- DO NOT EDIT!
    /// </summary>
    public class VxListZayavitelM_ : VxEditListTable_
    {
        #region FormControls
        public VxEditRecord_ vxEditRecord2=null;
        public VxEditString_ vxEditString2=null;
        public VxEditString_ vxEditString1=null;
        public VxEditFLShortRmo_ vxEditFLShortRmo1=null;
        public VxEditULNameRmo_ vxEditULNameRmo1=null;
        public VxEditCase_ vxEditCase1=null;
        #endregion
        public VxListZayavitelM_(IValidator control, Validator parent) : 
                base(control,  parent)
        {
            #region FormControlCreate
            vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this)
            {
                CSRControlName = "4 Контактные данные",
                CSRCaptionPoint = "4",
                CSRCaption = "Контактные данные",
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
                Name = "vxEditRecord2", Colapsable=false, Colapsed = false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0,CSRCaptionInvisible=false,
            };
            Controls.Add("vxEditRecord2", vxEditRecord2);
            vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString2", true), vxEditRecord2)
            {
                CSRControlName = " Адрес электронной почты",
                CSRCaptionPoint = "",
                CSRCaption = "Адрес электронной почты",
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
                Name = "vxEditString2",
                CSRRecordFieldName="EMail",CSRCaptionInvisible=false,
            };
            vxEditRecord2.Controls.Add("vxEditString2", vxEditString2);
            vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString1", true), vxEditRecord2)
            {
                CSRControlName = " Номер телефона",
                CSRCaptionPoint = "",
                CSRCaption = "Номер телефона",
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
                Name = "vxEditString1",
                CSRRecordFieldName="Phone",CSRCaptionInvisible=false,
            };
            vxEditRecord2.Controls.Add("vxEditString1", vxEditString1);
            vxEditFLShortRmo1 = new VxEditFLShortRmo_(control?.FindControl("vxEditFLShortRmo1", true), this)
            {
                CSRControlName = "3 Сведения о физическом лице",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о физическом лице",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "IPObj",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditFLShortRmo1",
                NeedINN = true, NeedOGRNIP = false,
                InnCaption = "ИНН",
                ShowOGRNIP = true, ShowINN = true,
                Colapsable=false,Colapsed = false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0,CSRCaptionInvisible=false,
            };
            Controls.Add("vxEditFLShortRmo1", vxEditFLShortRmo1);
            vxEditULNameRmo1 = new VxEditULNameRmo_(control?.FindControl("vxEditULNameRmo1", true), this)
            {
                CSRControlName = "2 Сведения о юридическом лице, содержащиеся в ЕГРЮЛ",
                CSRCaptionPoint = "2",
                CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "ULObj",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditULNameRmo1",
                NeedOGRN = true, ShowName = true, ShowINN = true, NeedINN = true,
                Colapsable=true,Colapsed = true, CSRCaptionPointSkip=true, CSRCaptionPointStart=0,CSRCaptionInvisible=false,
            };
            Controls.Add("vxEditULNameRmo1", vxEditULNameRmo1);
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1", true), this)
            {
                CSRControlName = "1 Заявителем является",
                CSRCaptionPoint = "1",
                CSRCaption = "Заявителем является",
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
                Name = "vxEditCase1",
                CSRRecordFieldName="IdVidOtpr",CSRCaptionInvisible=false,
            };
            Controls.Add("vxEditCase1", vxEditCase1);
            #endregion
            #region Properties
            CSRControlName = "Лист Заявитель";
            CSRCaptionPoint = "";
            CSRCaption = "Сведения о заявителе";
            CSRRecordType = "CSRObjectMiner";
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
            Name = "VxListZayavitelM";
            ShowVid=false;CSRAutoIncrementField="Num";VxInfo="";VxForm=" Форма M00000";VxList="Лист Заявитель";CaptionPointStart=0;
            #endregion
        }
        #region Validators
        #endregion
        #region ValidatorsProperty
        private Boolean _ShowVid;
        [ValidatorProperty]
        public Boolean ShowVid{
            get{return _ShowVid;}
            set{SetControlProperty(nameof(ShowVid), value); _ShowVid = value;
              vxEditCase1.IsVisible = value;}
        }
        #endregion
    }
}
