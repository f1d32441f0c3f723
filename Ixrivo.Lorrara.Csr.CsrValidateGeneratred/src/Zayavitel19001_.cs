/*
 * Builds the applicant sheet for form Р19001 as a table list bound to GOtpr. It has blocks for the
 * applicant kind (IdVidOtpr), an applicant legal entity, an applicant person, an e-mail contact
 * and a notary. After the base sets child records, SetChildGVxod hooks the kind selector and
 * applies its current value once. Every later change re-runs the same handler, which enables,
 * collapses and requires the legal-entity and person blocks according to that value. AfterSetGVxod
 * adds a check tying the applicant's OGRN, INN and name to each other and to the first legal
 * entity of the attached record. IsOnCreateVX and BeforeValidate decide whether the person's
 * identity document and birthday are required.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class Zayavitel19001_ : VxEditListTable_
    {
        public vxEditNotary_ vxEditNotary1;
        public VxEditString_ vxEditString2;
        public VxEditFL16Short_ vxEditFL1;
        /// <summary>
        /// Legal-entity block; the custom check reads its eOgrn, eInn and eNamep fields.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3;
        /// <summary>
        /// Selector bound to IdVidOtpr; its value drives the layout set in
        /// vxEditCase19001_ValueChanged.
        /// </summary>
        public VxEditCase_ vxEditCase19001;
        /// <summary>
        /// When true, the person's identity document and birthday are not required. The selector
        /// handler reads it directly, and BeforeValidate reads it through IsOnCreateVX.
        /// </summary>
        bool _IsOnCreateVX;
        bool _ShowNotary = true;
        /// <summary>
        /// All five blocks are direct children of the sheet. Each gets the designer control found
        /// under its name, or null when control is null. At start the e-mail, person and selector
        /// blocks are required and the legal-entity and notary blocks are optional. The selector
        /// handler later overrides the legal-entity and person settings.
        /// </summary>
        public Zayavitel19001_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
            : base(control, parent)
        {
            vxEditNotary1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxEditNotary_(control == null ? null : control.FindControl("vxEditNotary1", true),
                this) {
                CSRControlName = "5 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                CSRCaptionPoint = "5",
                CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = true,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "Num",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Notary",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditNotary1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRAutoIncrementField = "",
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditNotary1", vxEditNotary1);
            // E-mail reads the EMail field of ContactObj.Contact.
            vxEditString2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_(control == null ? null : control.FindControl("vxEditString2", true),
                this) {
                CSRControlName = "4 Адрес электронной почты",
                CSRCaptionPoint = "4",
                CSRCaption = "Адрес электронной почты",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "ContactObj.Contact",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString2",
                CSRRecordFieldName = "EMail",
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditString2", vxEditString2);
            // Person block. At start it requires name and identity document, shows INN without
            // requiring it, and does not require a birthday; the selector handler and IsOnCreateVX
            // later change these flags.
            vxEditFL1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditFL16Short_(control == null ? null : control.FindControl("vxEditFL1", true),
                this) {
                CSRControlName = "3 Сведения о заявителе",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о заявителе",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "FLObj",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditFL1",
                NeedINN = false,
                InnCaption = "ИНН (при наличии)",
                NeedBirthday = false,
                NeedFIO = true,
                NeedDUL = true,
                ShowINN = true,
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditFL1", vxEditFL1);
            // Shows the name field and requires neither OGRN nor INN on its own; the rules linking
            // them are in vxEditSvedULEGRUL3_ValidateCSR.
            vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedULEGRULName_(control == null ? null : control.FindControl("vxEditSvedULEGRUL3", true),
                this) {
                CSRControlName = "2 Сведения о юридическом лице",
                CSRCaptionPoint = "2",
                CSRCaption = "Сведения о юридическом лице",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "Num",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditSvedULEGRUL3",
                NeedOGRN = false,
                ShowName = true,
                NeedINN = false,
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRAutoIncrementField = "",
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditSvedULEGRUL3", vxEditSvedULEGRUL3);
            vxEditCase19001 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_(control == null ? null : control.FindControl("vxEditCase19001", true),
                this) {
                CSRControlName = "1 Заявителем является",
                CSRCaptionPoint = "1",
                CSRCaption = "Заявителем является",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditCase19001",
                CSRRecordFieldName = "IdVidOtpr",
                CSRCaptionInvisible=false
            };
            this.Controls.Add("vxEditCase19001", vxEditCase19001);
            // 
            //Control Property
            // 
            CSRControlName = @"Лист А заявления";
            CSRCaptionPoint = "";
            CSRCaption = @"Сведения о заявителе";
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
            Name = "Zayavitel19001";
            CSRAutoIncrementField = @"Num";
            // 
            //VxInfo
            // 
            VxInfo = @"";
            VxForm = @" Форма Р19001";
            VxList = @"Лист А заявления";
            CaptionPointStart = 0;
        }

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
                vxEditNotary1.IsVisible = value;
            }
        }
        public bool IsOnCreateVX 
        {
            get 
            {
                return _IsOnCreateVX; 
            }
            set
            {
                // Setting the flag immediately sets both NeedDUL and NeedBirthday of the person
                // block to its opposite; for example, true makes both false.
                _IsOnCreateVX = value;
                vxEditFL1.NeedDUL = !value;
                vxEditFL1.NeedBirthday = !value;
            }
        }


        /// <summary>
        /// Lets the base set child records first and keeps its result. It then assigns the handler,
        /// replacing any earlier one, and calls it once with a null sender so the layout matches
        /// the stored value before any change.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool res = base.SetChildGVxod();
            vxEditCase19001.ValueChanged = new ValueChangedHandler(vxEditCase19001_ValueChanged); 
            vxEditCase19001_ValueChanged(null);
            return res;
        }
        /// <summary>
        /// Does nothing while the selector is hidden. Otherwise it calls GetUL and then reads
        /// IdVidOtpr from Record viewed as RecordGOtpr.
        /// </summary>
        void vxEditCase19001_ValueChanged(object sender)
        {
            if (!vxEditCase19001.IsVisible)
                return;
            GetUL();
            // Value 3 collapses, disables and makes optional the legal-entity block, and opens the
            // person block as required, needing only the name. Value 4 opens both blocks as
            // required and needs the person's name. Any other value disables and collapses both
            // blocks.
            switch (((CsrObjects.RecordGOtpr)Record).IdVidOtpr.Value)
            {
                case 3:
                    vxEditSvedULEGRUL3.Colapsed = true;
                    vxEditSvedULEGRUL3.Enabled = false;
                    vxEditSvedULEGRUL3.CanBeEmpty = true;
                    vxEditFL1.Colapsed = false;
                    vxEditFL1.Enabled = true;
                    vxEditFL1.CanBeEmpty = false;
                    vxEditFL1.NeedDUL = false;
                    vxEditFL1.NeedFIO = true;
                    vxEditFL1.NeedBirthday = false;
                    break;
                case 4:
                    vxEditSvedULEGRUL3.Enabled = true;
                    vxEditSvedULEGRUL3.Colapsed = false;
                    vxEditSvedULEGRUL3.CanBeEmpty = false;
                    vxEditFL1.Colapsed = false;
                    vxEditFL1.Enabled = true;
                    vxEditFL1.CanBeEmpty = false;
                    vxEditFL1.NeedFIO = true;
                    // With IsOnCreateVX true, case 4 leaves NeedDUL and NeedBirthday untouched, so
                    // they keep the false values set by the IsOnCreateVX setter.
                    if (!_IsOnCreateVX)
                    {
                        vxEditFL1.NeedDUL = true;
                        vxEditFL1.NeedBirthday = true;
                    }
                    break;
                // CanBeEmpty and the person's Need flags are not touched here, so they keep
                // whatever the previous case or the constructor set.
                default:
                    vxEditSvedULEGRUL3.Enabled = false;
                    vxEditSvedULEGRUL3.Colapsed = true;
                    vxEditFL1.Enabled = false;
                    vxEditFL1.Colapsed = true;
                    break;
            }
        }

        /// <summary>
        /// Hooks the legal-entity check only when the base attach succeeds.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
                vxEditSvedULEGRUL3.ValidateCSR = vxEditSvedULEGRUL3_ValidateCSR;

            return true;
        }

        /// <summary>
        /// Runs three rules in order. The first two return Error at once with a single message. The
        /// third compares with the record's own legal entity and may set Error. stopValidate is
        /// always false.
        /// </summary>
        CsrObjects.ValidateRes vxEditSvedULEGRUL3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            CsrObjects.ValidateRes res = CsrObjects.ValidateRes.Ok;
             
            var OGRN = vxEditSvedULEGRUL3.eOgrn.Field.AsString.Trim();
            var INN = vxEditSvedULEGRUL3.eInn.Field.AsString.Trim();
            var Naimenovanie = vxEditSvedULEGRUL3.eNamep.Field.AsString.Trim();
            // An OGRN of full ULConstants.OgrnLength together with a non-empty name is rejected.
            if (OGRN!="" && OGRN.Length == ULConstants.OgrnLength && Naimenovanie != ""){
                mes += "Для российских ЮЛ наименование не указывается, а для иностранных ЮЛ - не указывается ОГРН; ";
                return ValidateRes.Error;
            }
            // A full-length OGRN with an empty INN is rejected.
            if (OGRN!="" && OGRN.Length == ULConstants.OgrnLength && INN == "")
            {
                mes += "Для российских ЮЛ необходимо указать ИНН; ";
                return ValidateRes.Error;
            }
            // The comparison runs only when the record has at least one legal entity, its INN is
            // 10 characters and its OGRN is full length, and the applicant's OGRN and INN have
            // those same lengths. A 12-character applicant INN skips it. If both values match, one
            // combined message is added; if only OGRN matches, the OGRN message; if only INN
            // matches, the INN message; if neither matches, the result stays Ok.
            if (base.GVxod != null && base.GVxod.UL.Any() && base.GVxod.UL[0].INN.Value.Length == 10 && base.GVxod.UL[0].OGRN.Value.Length == ULConstants.OgrnLength && OGRN.Length == ULConstants.OgrnLength && INN.Length == 10)
            {
                var OGRNORGANIZACII = base.GVxod.UL[0].OGRN.Value;
                var INNORGANIZACII = base.GVxod.UL[0].INN.Value;
                if (OGRNORGANIZACII == OGRN && INNORGANIZACII == INN)
                {
                    mes += "ОГРН и ИНН заявителя не могут совпадать с ИНН и ОГРН ЮЛ, исключаемого из реестра; ";
                    res = CsrObjects.ValidateRes.Error;
                }
                else if (OGRNORGANIZACII == OGRN)
                {
                    mes += "ОГРН заявителя не может совпадать с ОГРН ЮЛ, исключаемого из реестра; ";
                    res = CsrObjects.ValidateRes.Error;
                }
                else if (INNORGANIZACII == INN)
                {
                    mes += "ИНН заявителя не может совпадать с ИНН ЮЛ, исключаемого из реестра; ";
                    res = CsrObjects.ValidateRes.Error;
                }
            }

            // Ok when none of the rules fired.
            return res;
        }

        /// <summary>
        /// After the base step, re-derives NeedDUL and NeedBirthday from IsOnCreateVX alone. At
        /// validation time these two flags therefore follow IsOnCreateVX rather than the selector
        /// value.
        /// </summary>
        public override void BeforeValidate()
        {
            base.BeforeValidate();
                vxEditFL1.NeedDUL = !IsOnCreateVX;
                vxEditFL1.NeedBirthday = !IsOnCreateVX;
        }
    }
}
