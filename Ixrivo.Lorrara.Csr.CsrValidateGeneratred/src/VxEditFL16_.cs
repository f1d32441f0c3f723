using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrValidateGeneratred;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    // Сведения о физическом лице
    public class VxEditFL16_ : VxEditRecord_
    {
        /// <summary>
        /// Copied from GVxod.PrzPPDGR at the start of AfterSetGVxod. When it is true,
        /// eOGRNIP_ValidateCSR also runs BasicChecks.CheckOGRNIP on the entered OGRNIP value.
        /// </summary>
        private bool PPDGR;

        /// <summary>
        /// Backing text for OGRNIPSubCaption. eOGRNIP_ValidateCSR searches it for the fragment
        /// "правляющ"; a match lets a filled OGRNIP pass without the partnership warning. The
        /// constructor assigns an empty string before any binding or validation runs.
        /// </summary>
        private string _OGRNIPSubCaption;
        [ValidatorProperty]
        public string OGRNIPSubCaption
        {
            get => _OGRNIPSubCaption;
            set
            {
                // The value goes to the UI control through SetControlProperty first and is stored
                // afterwards.
                SetControlProperty(nameof(OGRNIPSubCaption), value);
                _OGRNIPSubCaption = value; }
        }
        /// <summary>
        /// The OGRNIP sub-record, shown and enabled only while ShowOGRNIP is true. Its ValidateCSR
        /// hook is eOGRNIP_ValidateCSR, which is attached in AfterSetGVxod rather than on eOGRNIP
        /// itself.
        /// </summary>
        public VxEditRecord_ vxEditRecordOGRNIP;
        public VxEditStringMask_ eOGRNIP;
        public VxEditBase_ vxEditBaseOGRNIP;


        /// <summary>
        /// Unlike the other Need* switches, this one is only stored; its setter changes no child
        /// editor.
        /// </summary>
        private bool _needFIO = true;
        [ValidatorProperty]
        public bool NeedFIO
        {
            get => _needFIO;
            set { _needFIO = value; }
        }


        /// <summary>
        /// Required flag for the INN editor, written inversely into vxEditINN.CanBeEmpty. The
        /// setter dereferences vxEditINN, so it can only be assigned after the constructor has
        /// created that child.
        /// </summary>
        private bool _needINN;
        [ValidatorProperty]
        public bool NeedINN
        {
            get => _needINN;
            set
            {
                vxEditINN.CanBeEmpty = !value;
                _needINN = value;
            }
        }
        /// <summary>
        /// Has no backing field: it reads and writes the INN editor's CSRCaption directly. The
        /// constructor's later assignment therefore replaces the caption from the INN initializer;
        /// both hold the same text here.
        /// </summary>
        [ValidatorProperty]
        public string InnCaption
        {
            get => vxEditINN.CSRCaption;
            set => vxEditINN.CSRCaption = value;
        }

        /// <summary>
        /// Position editor, hidden by default through ShowDolgn = false. The record field it binds
        /// to is rewritten in SetChildGVxod.
        /// </summary>
        public VxEditString_ eDolgn;
        public VxEditFLDoc_ vxEditFLDoc1;
        public VxEditCitizen16_ vxEditCitizen161;
        public VxEditBirtday_ vxEditBirtday1;
        public VxEditSex16_ vxEditSex161;
        public VxEditStringMask_ vxEditINN;
        public VxEditFIO16RL_ vxEditFIO16RL1;


        /// <summary>
        /// Defaults to true and is set to true again in the constructor, which forces
        /// vxEditFLDoc1.CanBeEmpty to false.
        /// </summary>
        private bool _needDUL = true;
        [ValidatorProperty]
        public bool NeedDUL
        {
            get => _needDUL;
            set
            {
                vxEditFLDoc1.CanBeEmpty = !value;
                _needDUL = value;
            }
        }

        /// <summary>
        /// The constructor sets this to false. That makes vxEditBirtday1.CanBeEmpty true and
        /// overrides the false given in that child's initializer.
        /// </summary>
        private bool _needBirthday;
        [ValidatorProperty]
        public bool NeedBirthday
        {
            get => _needBirthday;
            set
            {
                vxEditBirtday1.CanBeEmpty = !value;
                _needBirthday = value;
            }
        }

        /// <summary>
        /// Sets IsVisibleEnabled on the whole OGRNIP sub-record, so eOGRNIP and vxEditBaseOGRNIP
        /// are shown or hidden together.
        /// </summary>
        private bool _showOGRNIP;
        [ValidatorProperty]
        public bool ShowOGRNIP
        {
            get => _showOGRNIP;
            set
            {
                _showOGRNIP = value;
                vxEditRecordOGRNIP.IsVisibleEnabled = value;
            }
        }

        private bool _showINN = true;
        [ValidatorProperty]
        public bool ShowINN
        {
            get => _showINN;
            set
            {
                _showINN = value;
                vxEditINN.IsVisibleEnabled = value;
            }
        }

        /// <summary>
        /// Besides toggling eDolgn.IsVisible, this flag decides in SetChildGVxod whether eDolgn is
        /// bound to the Dolgn field at all.
        /// </summary>
        private bool _showDolgn;
        [ValidatorProperty]
        public bool ShowDolgn
        {
            get => _showDolgn;
            set
            {
                _showDolgn = value;
                eDolgn.IsVisible = value;
            }
        }

        /// <summary>
        /// Every child lookup uses control?.FindControl, so a null control passes null to every
        /// child, including the two nested OGRNIP editors, because the null-conditional
        /// short-circuits the whole chain.
        /// </summary>
        public VxEditFL16_(IValidator control, Validator parent) : base(control, parent)
        {
            vxEditRecordOGRNIP = new VxEditRecord_(control?.FindControl("vxEditRecordOGRNIP"), this)
            {
                CSRControlName = @"8 ОГРНИП",
                CSRCaptionPoint = @"8",
                CSRCaption = @"ОГРНИП",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecordOGRNIP",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditRecordOGRNIP", vxEditRecordOGRNIP);
            // Created with the sub-record as parent and added to the sub-record's own Controls. It
            // binds to field OGRNIP of record FL through a fifteen-position mask.
            eOGRNIP = new VxEditStringMask_(control?.FindControl("vxEditRecordOGRNIP").FindControl("eOGRNIP"), vxEditRecordOGRNIP)
            {
                CSRControlName = @" ",
                CSRCaptionPoint = @"",
                CSRCaption = @"",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "eOGRNIP",
                Mask = "nnnnnnnnnnnnnnn",
                CSRRecordFieldName = "OGRNIP",
                CSRCaptionInvisible = false
            };
            vxEditRecordOGRNIP.Controls.Add("eOGRNIP", eOGRNIP);
            // Second member of the OGRNIP sub-record. It sets no field name and stays optional.
            vxEditBaseOGRNIP = new VxEditBase_(control?.FindControl("vxEditRecordOGRNIP").FindControl("vxEditBaseOGRNIP"), vxEditRecordOGRNIP)
            {
                CSRControlName = @" ",
                CSRCaptionPoint = @"",
                CSRCaption = @"",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditBaseOGRNIP",
                CSRCaptionInvisible = false
            };
            vxEditRecordOGRNIP.Controls.Add("vxEditBaseOGRNIP", vxEditBaseOGRNIP);
            // Initially bound to field IdKorr and required. SetChildGVxod rewrites
            // CSRRecordFieldName to Num, and then to Dolgn when ShowDolgn is on.
            eDolgn = new VxEditString_(control?.FindControl("eDolgn"), this)
            {
                CSRControlName = @"7 Должность",
                CSRCaptionPoint = @"7",
                CSRCaption = @"Должность",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "eDolgn",
                CSRRecordFieldName = "IdKorr",
                CSRCaptionInvisible = false
            };
            Controls.Add("eDolgn", eDolgn);
            vxEditFLDoc1 = new VxEditFLDoc_(control?.FindControl("vxEditFLDoc1"), this)
            {
                CSRControlName = @"6 Сведения о документе, удостоверяющем личность",
                CSRCaptionPoint = @"6",
                CSRCaption = @"Сведения о документе, удостоверяющем личность",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditFLDoc1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditFLDoc1", vxEditFLDoc1);
            vxEditCitizen161 = new VxEditCitizen16_(control?.FindControl("vxEditCitizen161"), this)
            {
                CSRControlName = @"5 Гражданство",
                CSRCaptionPoint = @"5",
                CSRCaption = @"Гражданство",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditCitizen161",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditCitizen161", vxEditCitizen161);
            vxEditBirtday1 = new VxEditBirtday_(control?.FindControl("vxEditBirtday1"), this)
            {
                CSRControlName = @"4 Сведения о рождении",
                CSRCaptionPoint = @"4",
                CSRCaption = @"Сведения о рождении",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditBirtday1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditBirtday1", vxEditBirtday1);
            vxEditSex161 = new VxEditSex16_(control?.FindControl("vxEditSex161"), this)
            {
                CSRControlName = @"3 Пол",
                CSRCaptionPoint = @"3",
                CSRCaption = @"Пол",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditSex161",
                CSRRecordFieldName = "IdSex",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditSex161", vxEditSex161);
            // Optional INN with a twelve-position mask bound to field INN. Its CanBeEmpty and
            // caption are set again below through NeedINN and InnCaption.
            vxEditINN = new VxEditStringMask_(control?.FindControl("vxEditINN"), this)
            {
                CSRControlName = @"2 ИНН (при наличии)",
                CSRCaptionPoint = @"2",
                CSRCaption = @"ИНН (при наличии)",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditINN",
                Mask = "nnnnnnnnnnnn",
                CSRRecordFieldName = "INN",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditINN", vxEditINN);
            vxEditFIO16RL1 = new VxEditFIO16RL_(control?.FindControl("vxEditFIO16RL1"), this)
            {
                CSRControlName = @"1 Фамилия, имя, отчество на русском языке",
                CSRCaptionPoint = @"1",
                CSRCaption = @"Фамилия, имя, отчество на русском языке",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = @"",
                CSRRecordFilterField2 = @"",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = @"",
                CSRRecordName = @"FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditFIO16RL1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditFIO16RL1", vxEditFIO16RL1);
            // This record binds through record name FLObj with record type CSRObjectUL, while its
            // direct children use record name FL. The record is collapsible and starts expanded.
            CSRControlName = @"Сведения о физическом лице";
            CSRCaptionPoint = @"";
            CSRCaption = @"Сведения о физическом лице";
            CSRRecordType = @"CSRObjectUL";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = @"";
            CSRRecordFilterField2 = @"";
            CSRRecordFilterValue = 0;
            CSRRecordFilterValue1 = 0;
            CSRRecordFilterValue2 = @"";
            CSRRecordName = @"FLObj";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditFL16";
            // The Need*, Show* and InnCaption setters below reach into vxEditINN, vxEditFLDoc1,
            // vxEditBirtday1, vxEditRecordOGRNIP and eDolgn. They must stay after all children are
            // created, or they would dereference null fields.
            NeedINN = false;

            // Goes through SetControlProperty like any later assignment. It also ensures the
            // substring search in eOGRNIP_ValidateCSR has a string to search.
            OGRNIPSubCaption = "";
            InnCaption = "ИНН (при наличии)";
            NeedBirthday = false;
            NeedFIO = true;
            NeedDUL = true;
            ShowOGRNIP = false;
            ShowINN = true;
            ShowDolgn = false;
            Colapsable = true;
            Colapsed = false;
            CSRCaptionPointSkip = false;
            CSRCaptionPointStart = 0;
            CSRCaptionInvisible = false;
        }

        /// <summary>
        /// Returns false when the base binding fails, when there is no parent record, or when
        /// eDolgn cannot be bound while ShowDolgn is on.
        /// </summary>
        public override bool SetChildGVxod()
        {
            // Before the base pass, eDolgn is pointed at Num and flagged with CSRScipGVxod, so it
            // takes part in the base pass under that skip flag. It is bound separately below.
            eDolgn.CSRRecordFieldName = "Num";
            eDolgn.CSRScipGVxod = true;
            var res = base.SetChildGVxod();
            // The handler is hooked and run once with a null sender before the result check.
            // vxEditBirtday1.vxEditString4 therefore follows the current citizenship even when the
            // base binding failed.
            vxEditCitizen161.ValueChanged = vxEditCitizen161_ValueChanged;
            vxEditCitizen161_ValueChanged(null);
            if (!res)
                return res;
            // A successful base pass still fails without a parent record, since eDolgn.SetGVxod
            // needs ParentRecord.
            if (ParentRecord == null)
                return false;
            if (ShowDolgn)
            {
                // The skip flag is cleared and the field switched to Dolgn before binding. On
                // failure, the child's Error is copied to this record so the caller sees why.
                eDolgn.CSRScipGVxod = false;
                eDolgn.CSRRecordFieldName = "Dolgn";
                if (!eDolgn.SetGVxod(GVxod, InputService, ParentRecord))
                {
                    Error = eDolgn.Error;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// PPDGR is read before the base call, so it is set even if the base fails. The three
        /// validators are attached only after the base succeeds.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            PPDGR = GVxod.PrzPPDGR;
            if (!base.AfterSetGVxod())
                return false;
            vxEditFLDoc1.ValidateCSR = vxEditFLDoc1_ValidateCSR;
            // The OGRNIP rule hangs on the sub-record, so it runs when the sub-record is validated
            // and reads eOGRNIP from there.
            vxEditRecordOGRNIP.ValidateCSR = eOGRNIP_ValidateCSR;
            vxEditBirtday1.ValidateCSR = vxEditBirtday1_ValidateCSR;
            return true;
        }

        /// <summary>
        /// Applies a citizenship-to-document-kind rule, then two date rules. The first failing rule
        /// returns Error with stopValidate true, and later rules are not checked.
        /// </summary>
        private ValidateRes vxEditFLDoc1_ValidateCSR(out string mes, out bool stopValidate)
        {
            // The citizenship rule runs only when citizenship is filled, its case field exists,
            // and the document kind field exists and is non-empty.
            if (!vxEditCitizen161.IsEmpty() && vxEditCitizen161.vxEditCase1.Field != null && vxEditFLDoc1.eVidDok.Field != null && !vxEditFLDoc1.eVidDok.Field.IsEmpty())
            {
                var idCitizenship = vxEditCitizen161.vxEditCase1.Field.AsInt;
                // The citizenship code selects the allowed document kinds: 1 allows 21 or 3; 2
                // allows 10, 13 or 19; 3 allows 12, 13, 15 or 19; any other code passes. Example:
                // citizenship 2 with kind 21 fails all three inequalities, so the foreign-citizen
                // message is returned as an Error.
                switch (idCitizenship)
                {
                    case 1:
                        {
                            if (vxEditFLDoc1.eVidDok.Field.AsInt != 21L && vxEditFLDoc1.eVidDok.Field.AsInt != 3L)
                            {
                                mes = "Для граждан РФ идентифицирующим документом является паспорт";
                                stopValidate = true;
                                return ValidateRes.Error;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (vxEditFLDoc1.eVidDok.Field.AsInt != 10L && vxEditFLDoc1.eVidDok.Field.AsInt != 13L && vxEditFLDoc1.eVidDok.Field.AsInt != 19L)
                            {
                                mes = "Иностранные граждане в качестве идентифицирующего документа должны использовать документы с кодом 10, 13 или 19";
                                stopValidate = true;
                                return ValidateRes.Error;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (vxEditFLDoc1.eVidDok.Field.AsInt != 12L && vxEditFLDoc1.eVidDok.Field.AsInt != 13L && vxEditFLDoc1.eVidDok.Field.AsInt != 15L && vxEditFLDoc1.eVidDok.Field.AsInt != 19L)
                            {
                                mes = "Лица без гражданства в качестве идентифицирующего документа должны использовать документы с кодом 12, 13, 15 или 19";
                                stopValidate = true;
                                return ValidateRes.Error;
                            }
                            break;
                        }
                }
            }
            if (vxEditBirtday1.vxEditDate1.Field != null && vxEditBirtday1.vxEditDate1.Field != null)
            {
                // A birth date later than the document issue date is an error. Equal dates pass
                // because the comparison is strict.
                if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty() && vxEditBirtday1.vxEditDate1.Field.AsDate > vxEditFLDoc1.vxEditDate1.Field.AsDate)
                {
                    mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
                    stopValidate = true;
                    return ValidateRes.Error;
                }
                if (vxEditFLDoc1.eVidDok.Field != null && vxEditFLDoc1.vxEditDate1.Field != null)
                {
                    // Except for document kinds 3 and 10, BasicChecks.Is14Years(birth date, issue
                    // date) must return true. Kinds 3 and 10 are left to
                    // vxEditBirtday1_ValidateCSR, which compares against today and only warns.
                    if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty() && vxEditFLDoc1.eVidDok.Field.AsInt != 3L && vxEditFLDoc1.eVidDok.Field.AsInt != 10L && !BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFLDoc1.vxEditDate1.Field.AsDate))
                    {
                        mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
                        stopValidate = true;
                        return ValidateRes.Error;
                    }
                }
            }
            // Reached when no rule applied, because fields were missing, or when all rules passed.
            stopValidate = false;
            mes = "";
            return ValidateRes.Ok;
        }

        /// <summary>
        /// Only for document kinds 3 and 10: if BasicChecks.Is14Years(birth date, DateTime.Now) is
        /// false, it returns a Warning with stopValidate false, so later validation still runs. The
        /// result depends on the local clock, so the same record can change from Warning to Ok over
        /// time.
        /// </summary>
        private ValidateRes vxEditBirtday1_ValidateCSR(out string mes, out bool stopValidate)
        {
            if (!vxEditBirtday1.vxEditDate1.IsEmpty() && vxEditFLDoc1.eVidDok.Field != null)
            {
                if (vxEditBirtday1.vxEditDate1.Field != null && (vxEditFLDoc1.eVidDok.Field.AsInt == 3L || vxEditFLDoc1.eVidDok.Field.AsInt == 10L) && !BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, DateTime.Now))
                {
                    mes = "Возраст меньше 14 лет не всегда является допустимым";
                    {
                        stopValidate = false;
                        return ValidateRes.Warning;
                    }
                }
            }
            stopValidate = false;
            mes = "";
            return ValidateRes.Ok;
        }

        /// <summary>
        /// Starts at Ok with an empty message. The OKOPF rule may set a Warning or return Error
        /// early, then the PPDGR rule may append a CheckOGRNIP message and overwrite the result.
        /// </summary>
        private ValidateRes eOGRNIP_ValidateCSR(out string mes, out bool stopValidate)
        {
            mes = "";
            stopValidate = false;
            var res = ValidateRes.Ok;
            var ul = GetUL();
            // The OKOPF rule applies only when GetUL returns a legal entity with at least one
            // NameUL entry whose OKOPF12 is filled. Only the first entry is read.
            if (ul != null && ul.NameUL.Any() && !ul.NameUL[0].OKOPF12.IsEmpty())
            {
                var okopfSource = ul.NameUL[0].OKOPF12.AsInt;      // ОКОПФ 

                // When BasicChecks.Is11 rejects the OKOPF code, a filled OGRNIP draws the
                // partnership warning. The exception is a sub-caption containing "правляющ",
                // matched ordinally and case-sensitively. Validation is not stopped.
                if (!BasicChecks.Is11(okopfSource) && !eOGRNIP.IsEmpty() && !_OGRNIPSubCaption.Contains("правляющ"))
                {
                    mes = "Пункт заполняется только при создании полного товарищества или товарищества на вере ";
                    res = ValidateRes.Warning;
                }
                else if (BasicChecks.Is11(okopfSource))
                {
                    // When Is11 accepts the code, an empty OGRNIP returns Error at once, with
                    // stopValidate false and the PPDGR check skipped.
                    if (eOGRNIP.IsEmpty())
                    {
                        mes = "Не заполнен; ";
                        return ValidateRes.Error;
                    }
                }
            }
            // With PPDGR set and a value present, CheckOGRNIP's trimmed message is appended after
            // any warning text. Messages starting with the length or invalid-character prefixes
            // become Error; any other non-empty message becomes a Warning; both stop validation.
            // Example: the partnership warning, which ends in a space, plus a length message gives
            // a two-part text and Error.
            if (PPDGR)
            {
                string messDecode = "";
                if (eOGRNIP.Field != null && !eOGRNIP.Field.IsEmpty()) 
                {
                    messDecode = BasicChecks.CheckOGRNIP(eOGRNIP.Field.AsString).Trim();
                }
                if (messDecode != "")
                {
                    mes += messDecode.Trim();
                    if (!messDecode.StartsWith("Неверная длина ОГРНИП") && !messDecode.StartsWith("ОГРНИП содержит символы"))
                    {
                        res = ValidateRes.Warning;
                        stopValidate = true;
                    }
                    else
                    {
                        res = ValidateRes.Error;
                        stopValidate = true;
                    }
                }
            }
            return res;
        }


        /// <summary>
        /// Both comparisons split at the same boundary. At VidCitizen 0 or 1,
        /// vxEditBirtday1.vxEditString4 is shown, enabled and required; at 2 or more, it is hidden
        /// and may be empty.
        /// </summary>
        private void vxEditCitizen161_ValueChanged(object sender)
        {
            vxEditBirtday1.vxEditString4.IsVisibleEnabled = vxEditCitizen161.VidCitizen < 2;
            vxEditBirtday1.vxEditString4.CanBeEmpty = vxEditCitizen161.VidCitizen > 1;
        }
    }
}
