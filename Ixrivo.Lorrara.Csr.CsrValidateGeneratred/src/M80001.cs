/*
 * Builds the validator tree for one form and its qualification list rows. M80001Qa_ is the row
 * validator for the qualification list: it holds a person-details editor and a position selector,
 * and its flag properties pass each value on to those two children. M80001_ configures the
 * inherited main list and adds two blocks to it: an individual-entrepreneur record with site,
 * domain, email and short person fields, and a legal-entity block. It also adds three list tables,
 * each a TableListValidator wrapper paired with a row validator. Once AfterSetGVxod runs, a
 * form-level check requires exactly one of the two title blocks and forbids qualification rows
 * alongside entrepreneur data.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/// <summary>
/// Row validator for the qualification list. Each row carries a position selector and a
/// person-details editor whose required fields are switched through the properties below.
/// </summary>
public class M80001Qa_ : VxEditListTable_
 {
    /// <summary>
    /// Person-details editor for a row. Its Need* flags are set once in its initializer and then
    /// overwritten by this class's property setters.
    /// </summary>
    public VxEditFLRmo_ vxEditFL161;
    /// <summary>
    /// Position selector bound to the IdVidDolgn field. Its visibility is driven by ShowDolgn.
    /// </summary>
    public VxEditCase_ vxEditDolgn;
    /// <summary>
    /// Backing fields for the flag properties. Each holds the last value passed through its setter;
    /// the getters return them without reading the children.
    /// </summary>
    private bool _ShowDolgn;
    private bool _NeedCitizen;
    private bool _NeedSex;
    private bool _NeedINN;
    private bool _NeedBirthday;
    private bool _NeedFIO;
    private bool _NeedDUL;
    /// <summary>
    /// When control is null, every child gets a null counterpart from the conditional on each
    /// constructor call. FindControl is only reached when a real control exists.
    /// </summary>
    public M80001Qa_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        : base(control, parent)
    {
            // The initializer sets NeedBirthday = true here, but the flag assignments at the end
            // of this constructor forward NeedBirthday = false. After construction the editor's
            // NeedBirthday is therefore false.
            vxEditFL161 = new VxEditFLRmo_(control == null ? null : control.FindControl("vxEditFL161", true), this) { CSRControlName = "2 Сведения о физическом лице", CSRCaptionPoint = "2", CSRCaption="Сведения о физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFL161", NeedCitizen = true, NeedSex = true, NeedINN = false, InnCaption = "ИНН (при наличии)", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowSex = true, ShowBirtday = true, ShowINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            // Registers the editor under the same name used to look up its counterpart, so the
            // name string and Controls key stay in step.
            this.Controls.Add("vxEditFL161", vxEditFL161);
            vxEditDolgn = new VxEditCase_(control == null ? null : control.FindControl("vxEditDolgn", true), this) { CSRControlName = "1 Должность", CSRCaptionPoint = "1", CSRCaption="Должность", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDolgn", CSRRecordFieldName = "IdVidDolgn", CSRCaptionInvisible = false };
            this.Controls.Add("vxEditDolgn", vxEditDolgn);
            // These assignments must stay after both children are created. ShowDolgn and the Need*
            // setters write straight into vxEditDolgn and vxEditFL161, which would still be null
            // if this line ran earlier. An object initializer at the creating site runs after this
            // line and can override these values again, as M80001_ does.
            CSRControlName = "lVxList Лист В";CSRCaptionPoint = "";this.CSRCaption="Сведения о квалификации";this.CSRRecordType = "CSRObjectOperator";this.CSRRecordFilterByParent = false;this.CSRRecordFilterByParent2 = false;this.CSRRecordFilterField = "";this.CSRRecordFilterField2 = "";this.CSRRecordFilterValue = 0;this.CSRRecordFilterValue1 = 0;this.CSRRecordFilterValue2 = "";this.CSRRecordName = "FL";this.CSRScipGVxod = false;this.IsVisible = true;this.CSRSkipValidate = false;this.CanBeEmpty = false;this.Enabled = true;this.Name = "M80001Qa";ShowDolgn = true;NeedCitizen = true;NeedSex = true;NeedINN = false;NeedBirthday = false;NeedFIO = true;NeedDUL = true;VxInfo = "";VxForm = " Форма Р11001";VxList = "lVxList Лист В";CaptionPointStart = 0;            
                }
            /// <summary>
            /// Each setter keeps the same order: report the new value through SetControlProperty
            /// under the property's name, store it in the backing field, then push it to the child.
            /// Setting ShowDolgn to false hides the position selector by clearing its IsVisible.
            /// </summary>
            [ValidatorProperty()]public bool ShowDolgn {
                get{return _ShowDolgn;}
                set{SetControlProperty("ShowDolgn", value);
                _ShowDolgn = value;
                vxEditDolgn.IsVisible = value;
                }
            }
            /// <summary>
            /// Forwards the citizenship requirement to the person editor. M80001_ sets it to false
            /// after construction, so in that form the editor ends with NeedCitizen false despite
            /// its own initializer.
            /// </summary>
            [ValidatorProperty()]public bool NeedCitizen {
                get{return _NeedCitizen;}
                set{SetControlProperty("NeedCitizen", value);
                _NeedCitizen = value;
                vxEditFL161.NeedCitizen = value;
                }
            }
            [ValidatorProperty()]public bool NeedSex {
                get{return _NeedSex;}
                set{SetControlProperty("NeedSex", value);
                _NeedSex = value;
                vxEditFL161.NeedSex = value;
                }
            }
            /// <summary>
            /// NeedINN is false in both this constructor and the M80001_ initializer. The editor
            /// therefore keeps INN optional, matching its "ИНН (при наличии)" caption.
            /// </summary>
            [ValidatorProperty()]public bool NeedINN {
                get{return _NeedINN;}
                set{SetControlProperty("NeedINN", value);
                _NeedINN = value;
                vxEditFL161.NeedINN = value;
                }
            }
            [ValidatorProperty()]public bool NeedBirthday {
                get{return _NeedBirthday;}
                set{SetControlProperty("NeedBirthday", value);
                _NeedBirthday = value;
                vxEditFL161.NeedBirthday = value;
                }
            }
            /// <summary>
            /// NeedFIO is true at every assignment shown, so the person editor always ends up
            /// requiring the name fields.
            /// </summary>
            [ValidatorProperty()]public bool NeedFIO {
                get{return _NeedFIO;}
                set{SetControlProperty("NeedFIO", value);
                _NeedFIO = value;
                vxEditFL161.NeedFIO = value;
                }
            }
            /// <summary>
            /// Forwards the identity-document requirement. When M80001_ creates the row validator,
            /// it ends false.
            /// </summary>
            [ValidatorProperty()]public bool NeedDUL {
                get{return _NeedDUL;}
                set{SetControlProperty("NeedDUL", value);
                _NeedDUL = value;
                vxEditFL161.NeedDUL = value;
                }
            }

      }


/// <summary>
/// Top-level validator for the whole form. It owns the title-page blocks and three list tables, and
/// adds a cross-block check once AfterSetGVxod runs.
/// </summary>
public class M80001_ : VxEditForm_
 {
    /// <summary>
    /// Entrepreneur block on the main list, holding eURL, eDomen, eMail and vxEditFLShortRmo1.
    /// </summary>
    public VxEditRecord_ vxEditRecord1;
    public VxEditString_ eURL;
    public VxEditString_ eDomen;
    public VxEditString_ eMail;
    public VxEditFLShortRmo_ vxEditFLShortRmo1;
    public VxEditULFullRmo_ vxEditULFullRmo1;
    /// <summary>
    /// Each list is a pair of fields: the *M field is a TableListValidator registered in Controls,
    /// and the matching row validator is reachable only through that wrapper's MainValidator.
    /// </summary>
    public TableListValidator m80001Qa1M;
    public M80001Qa_ m80001Qa1;
    public TableListValidator m80001Infr1M;
    public M80001Infr_ m80001Infr1;
    public TableListValidator vxListZayavitelM1M;
    public VxListZayavitelM_ vxListZayavitelM1;
    public M80001_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
        : base(control, parent)
    {

            // vxEditMainList is not created here but is configured in place. Its settings must be
            // applied before the blocks below are added to its Controls.
            vxEditMainList.CSRControlName = "Титульный лист";vxEditMainList.CSRCaptionPoint = "";vxEditMainList.CSRCaption="Заявление о внесении в реестр сведений \r\nоб операторе майнинговой инфраструктуры";vxEditMainList.CSRRecordType = "";vxEditMainList.CSRRecordFilterByParent = false;vxEditMainList.CSRRecordFilterByParent2 = false;vxEditMainList.CSRRecordFilterField = "";vxEditMainList.CSRRecordFilterField2 = "";vxEditMainList.CSRRecordFilterValue = 0;vxEditMainList.CSRRecordFilterValue1 = 0;vxEditMainList.CSRRecordFilterValue2 = "";vxEditMainList.CSRRecordName = "";vxEditMainList.CSRScipGVxod = false;vxEditMainList.IsVisible = true;vxEditMainList.CSRSkipValidate = false;vxEditMainList.CanBeEmpty = false;vxEditMainList.Enabled = true;vxEditMainList.Name = "vxEditMainList";vxEditMainList.VxInfo = "";vxEditMainList.VxForm = "Форма M80001";vxEditMainList.VxList = "";vxEditMainList.CaptionPointStart = 0;
            // Counterpart lookup is two levels deep: the main list first, then the record inside
            // it. CanBeEmpty is true because either this block or the legal-entity block may be
            // left empty. The one-of-two rule is enforced in this_ValidateCSR instead.
            vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList ) { CSRControlName = "2 Сведения об индивидуальном предпринимателе", CSRCaptionPoint = "2", CSRCaption="Сведения об индивидуальном предпринимателе", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "IP", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord1", Colapsable = true, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
            // The child lookup starts again from the root control and searches for vxEditRecord1
            // recursively, rather than reusing the counterpart found on the previous line. All
            // three string fields may be empty and map to the Site, DomenName and Email record
            // fields.
            eURL = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("eURL", true), vxEditRecord1 ) { CSRControlName = " Страница сайта ", CSRCaptionPoint = "", CSRCaption="Страница сайта ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eURL", CSRRecordFieldName = "Site", CSRCaptionInvisible = false };
            this.vxEditRecord1.Controls.Add("eURL", eURL);
            eDomen = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("eDomen", true), vxEditRecord1 ) { CSRControlName = " Доменное имя", CSRCaptionPoint = "", CSRCaption="Доменное имя", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eDomen", CSRRecordFieldName = "DomenName", CSRCaptionInvisible = false };
            this.vxEditRecord1.Controls.Add("eDomen", eDomen);
            eMail = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("eMail", true), vxEditRecord1 ) { CSRControlName = " Адрес электронной почты", CSRCaptionPoint = "", CSRCaption="Адрес электронной почты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eMail", CSRRecordFieldName = "Email", CSRCaptionInvisible = false };
            this.vxEditRecord1.Controls.Add("eMail", eMail);
            // Within the entrepreneur block, INN and OGRNIP are both required, and CanBeEmpty is
            // false for this editor, unlike the string fields beside it.
            vxEditFLShortRmo1 = new VxEditFLShortRmo_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditFLShortRmo1", true), vxEditRecord1 ) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption="", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFLShortRmo1", NeedINN = true, NeedOGRNIP = true, InnCaption = "ИНН", ShowOGRNIP = true, ShowINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord1.Controls.Add("vxEditFLShortRmo1", vxEditFLShortRmo1);
            // Legal-entity block, a sibling of vxEditRecord1 on the main list. Its record name UL
            // and its IsEmpty result drive the exclusivity checks below.
            vxEditULFullRmo1 = new VxEditULFullRmo_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditULFullRmo1", true), vxEditMainList ) { CSRControlName = "1 Сведения о юридическом лице", CSRCaptionPoint = "1", CSRCaption="Сведения о юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditULFullRmo1", NeedOGRN = true, ShowSiteAndDomen = true, ShowName = true, ShowINN = true, NeedINN = true, Colapsable = true, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRAutoIncrementField = "IdReg", CSRCaptionInvisible = false };
            this.vxEditMainList.Controls.Add("vxEditULFullRmo1", vxEditULFullRmo1);
            m80001Qa1M = new TableListValidator((control == null ? null : control .FindControl("m80001Qa1", true)),this){ CSRControlName = "Квалификация", CSRCaptionPoint = "", CSRCaption="Сведения о квалификации", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "FL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "m80001Qa1",CSRAutoIncrementField = "IdReg",VxInfo = "",VxForm = " Форма М80001",VxList = "Квалификация",CaptionPointStart = 0};
            Controls.Add("m80001Qa1", m80001Qa1M);
            // Constructed with this form as parent, but not added to Controls. This initializer
            // runs after the M80001Qa_ constructor, so its flags win. For example, NeedSex = false
            // here replaces the true set inside the constructor and is forwarded to vxEditFL161.
            m80001Qa1 = new M80001Qa_((control == null ? null : control.FindControl("m80001Qa1", true)), this ) { CSRControlName = "Квалификация", CSRCaptionPoint = "", CSRCaption="Сведения о квалификации", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "FL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "m80001Qa1", ShowDolgn = true, NeedCitizen = false, NeedSex = false, NeedINN = false, NeedBirthday = false, NeedFIO = true, NeedDUL = false,CSRAutoIncrementField = "IdReg",VxInfo = "",VxForm = " Форма М80001",VxList = "Квалификация",CaptionPointStart = 0};
            // Links the table to its row validator. Without this, the wrapper would have no
            // validator for its rows.
            m80001Qa1M.MainValidator = m80001Qa1;
            // Infrastructure list under the record name MiningInf, numbered by the Num field. It
            // may be left empty.
            m80001Infr1M = new TableListValidator((control == null ? null : control .FindControl("m80001Infr1", true)),this){ CSRControlName = "Инфраструктура", CSRCaptionPoint = "", CSRCaption="Сведения об объектах майнинговой инфраструктуры", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "MiningInf", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "m80001Infr1",CSRAutoIncrementField = "Num",VxInfo = "",VxForm = " Форма M80001",VxList = "Инфраструктура",CaptionPointStart = 0};
            Controls.Add("m80001Infr1", m80001Infr1M);
            m80001Infr1 = new M80001Infr_((control == null ? null : control.FindControl("m80001Infr1", true)), this ) { CSRControlName = "Инфраструктура", CSRCaptionPoint = "", CSRCaption="Сведения об объектах майнинговой инфраструктуры", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "MiningInf", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "m80001Infr1", ShowIzm = false,CSRAutoIncrementField = "Num",VxInfo = "",VxForm = " Форма M80001",VxList = "Инфраструктура",CaptionPointStart = 0};
            m80001Infr1M.MainValidator = m80001Infr1;
            // Applicant list filtered on IdVidObj with the value in CSRRecordFilterValue1. It is
            // the only one of the three lists with CanBeEmpty set to false.
            vxListZayavitelM1M = new TableListValidator((control == null ? null : control .FindControl("vxListZayavitelM1", true)),this){ CSRControlName = "Лист Заявитель", CSRCaptionPoint = "", CSRCaption="Сведения о заявителе\r\n ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 80303, CSRRecordFilterValue2 = "", CSRRecordName = "GOtpr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxListZayavitelM1",CSRAutoIncrementField = "Num",VxInfo = "",VxForm = "Форма M80001",VxList = "Лист Заявитель",CaptionPointStart = 0};
            Controls.Add("vxListZayavitelM1", vxListZayavitelM1M);
            // The row validator repeats the wrapper's filter settings so both sides describe the
            // same records. ShowVid is switched off for these rows.
            vxListZayavitelM1 = new VxListZayavitelM_((control == null ? null : control .FindControl("vxListZayavitelM1", true)), this ) { CSRControlName = "Лист Заявитель", CSRCaptionPoint = "", CSRCaption="Сведения о заявителе\r\n ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 80303, CSRRecordFilterValue2 = "", CSRRecordName = "GOtpr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxListZayavitelM1", ShowVid = false,CSRAutoIncrementField = "Num",VxInfo = "",VxForm = "Форма M80001",VxList = "Лист Заявитель",CaptionPointStart = 0};
            vxListZayavitelM1M.MainValidator = vxListZayavitelM1;
            // Form-level settings go last, after all children exist. CsrCaptionAutoSet is turned
            // off here, and the form's own caption is empty.
            CSRControlName = "Форма M80001";CSRCaptionPoint = "";this.CSRCaption="";this.CSRRecordType = "CSRObjectGVxod";this.CSRRecordFilterByParent = false;this.CSRRecordFilterByParent2 = false;this.CSRRecordFilterField = "";this.CSRRecordFilterField2 = "";this.CSRRecordFilterValue = 0;this.CSRRecordFilterValue1 = 0;this.CSRRecordFilterValue2 = "";this.CSRRecordName = "OP";this.CSRScipGVxod = false;this.IsVisible = true;this.CSRSkipValidate = false;this.CanBeEmpty = false;this.Enabled = true;this.Name = "M80001";CsrCaptionAutoSet = false;            
                }
            
            /// <summary>
            /// Installs the cross-block check as the ValidateCSR delegate once the GVxod step is
            /// done. It always returns true.
            /// </summary>
            public override bool AfterSetGVxod()
            {ValidateCSR = this_ValidateCSR;
                return true;
            }
           /// <summary>
           /// Three checks run in order, and any one of them sets the result to Error. stopValidate
           /// is always false, so a failure here never stops further validation.
           /// </summary>
           private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes  this_ValidateCSR(out string mes, out bool stopValidate )
            {stopValidate  = false;
                mes = "";
                        Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes result = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
                        // The first two checks cannot both fire, because one needs both blocks
                        // filled and the other needs both empty. At most one of them writes mes.
                        if (!vxEditRecord1.IsEmpty() && !vxEditULFullRmo1.IsEmpty())
                        {
                            mes = "Одновременное заполнение на Титульном Листе сведений об ИП и ЮЛ не допускается;";
                            result = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                        }
                        // Both blocks empty is an error: the title page must carry either
                        // entrepreneur or legal-entity data.
                        if (vxEditRecord1.IsEmpty() && vxEditULFullRmo1.IsEmpty())
                        {
                            mes = "Необходимо заполнить сведения на Титульном листе - ИП/ЮЛ;";
                            result = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                        }
                        // Qualification rows are not allowed when entrepreneur data is present.
                        // Emptiness is taken from the table wrapper, not from the row validator.
                        if (!vxEditRecord1.IsEmpty() && !m80001Qa1M.IsEmpty())
                        {
                            // This message is written only when mes is still empty. For example,
                            // with both title blocks filled and qualification rows present, the
                            // first check's text stays in mes while the result is still Error.
                            if (mes=="")
                                mes = "В случае, если на Титульном листе введены данные по ИП, лист Квалификаций не заполняется;";
                            result = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                        }
                        // Ok only when exactly one title block is filled and, if it is the
                        // entrepreneur block, the qualification list is empty.
                        return result;
                }
                        
                }
                        

}
