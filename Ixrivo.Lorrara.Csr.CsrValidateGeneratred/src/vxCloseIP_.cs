/*
 * Builds the validator tree for the form captioned as ending the activity of an ИП, and on each
 * value change derives dates in GVxod.IP[0].Taby[0] for certain IdVidReg codes. The title sheet
 * vxEditMainList receives a record block tabyVxEditRecord with start and end dates, a decision
 * date, a registration date, two masked number editors and a full-name editor. The form itself
 * receives a document list and a comment block set up as in VxDeathIP_. Each child takes the
 * control found by name under the passed control, or null when that control is null.
 * OnValueChanged writes its dates first and then hands the event to the base class.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using System;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;

    /// <summary>
    /// Unlike VxDeathIP_, it nests a record block inside the title sheet and overrides
    /// OnValueChanged.
    /// </summary>
    public class vxCloseIP_ : VxEditForm_
    {
        /// <summary>
        /// Parent of vxEditDate3 and vxEditDate4; those two go into its Controls, not into
        /// vxEditMainList.Controls.
        /// </summary>
        public VxEditRecord_ tabyVxEditRecord;
        public VxEditDate_ vxEditDate3;
        public VxEditDate_ vxEditDate4;
        /// <summary>
        /// Sits directly on vxEditMainList yet names the Taby record and the DtOsn field, the
        /// source date that OnValueChanged copies from.
        /// </summary>
        public VxEditDate_ vxEditDate2;
        public VxEditDate_ vxEditDate1;
        public VxEditStringMask_ vxEditStringMask2;
        public VxEditStringMask_ vxEditStringMask1;
        public VxEditFIO_ vxEditFIO1;
        /// <summary>
        /// Held in the form's Controls; vxEditListDoc1 below is linked to it only through
        /// MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment2;
        /// <summary>
        /// Конструктор для инициализации класса 
        /// </summary>
        /// <param name="control">Ссылка на объект для построения элемента</param>
        /// <param name=parent>Ссылка на родительский класс</param>
        public vxCloseIP_(IValidator control, Validator parent) : base(control, parent)
        {
            // vxEditMainList must already exist once base(control, parent) returns, since it is
            // dereferenced here before any child is attached.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Прекращение деятельности ИП ";
            vxEditMainList.CSRRecordType  = "";
            vxEditMainList.CSRRecordFilterByParent  = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField   = "";
            vxEditMainList.CSRRecordFilterField2  = "";
            vxEditMainList.CSRRecordFilterValue   = 0;
            vxEditMainList.CSRRecordFilterValue1  = 0;
            vxEditMainList.CSRRecordFilterValue2  = "";
            vxEditMainList.CSRRecordName  = "";
            vxEditMainList.CSRScipGVxod   = false;
            vxEditMainList.IsVisible    = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "";
            vxEditMainList.VxList = " ";
            vxEditMainList.CaptionPointStart = 0;
            // Created before vxEditDate3 and vxEditDate4 because they take it as their parent. It
            // names the Taby record but no field; its children carry the field names DtTaby and
            // DtStartTaby.
            tabyVxEditRecord = new VxEditRecord_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("tabyVxEditRecord",true), vxEditMainList)
            {
                CSRControlName = "6 Срок запрета на занятие предпринимательской деятельностью",
                CSRCaptionPoint = "6",
                CSRCaption = "Срок запрета на занятие предпринимательской деятельностью",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "Taby",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "tabyVxEditRecord",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // Title-sheet children are added in the order 6, 5, 4, 3, 2, 1 of CSRCaptionPoint, and
            // inside the block 6.2 is added before 6.1.
            vxEditMainList.Controls.Add("tabyVxEditRecord", tabyVxEditRecord);
            // The lookup goes from control to tabyVxEditRecord to vxEditDate3, skipping
            // vxEditMainList, unlike the two-step path used for direct title-sheet children. It
            // writes DtTaby, the field OnValueChanged sets to DtOsn plus one year for four
            // IdVidReg codes.
            vxEditDate3 = new VxEditDate_(control==null ? null : control.FindControl("tabyVxEditRecord", true).FindControl("vxEditDate3",true), tabyVxEditRecord)
            {
                CSRControlName = "6.2 Дата окончания",
                CSRCaptionPoint = "6.2",
                CSRCaption = "Дата окончания",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate3",
                CSRRecordFieldName = "DtTaby",
                CSRCaptionInvisible = false
            };
            tabyVxEditRecord.Controls.Add("vxEditDate3", vxEditDate3);
            // Writes DtStartTaby, the same field name that OnValueChanged overwrites with DtOsn in
            // both of its branches.
            vxEditDate4 = new VxEditDate_(control==null ? null : control.FindControl("tabyVxEditRecord", true).FindControl("vxEditDate4",true), tabyVxEditRecord)
            {
                CSRControlName = "6.1 Дата начала",
                CSRCaptionPoint = "6.1",
                CSRCaption = "Дата начала",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate4",
                CSRRecordFieldName = "DtStartTaby",
                CSRCaptionInvisible = false
            };
            tabyVxEditRecord.Controls.Add("vxEditDate4", vxEditDate4);
            // Lies outside tabyVxEditRecord but has CSRRecordName Taby, so the decision date and
            // the block's dates name the same record; OnValueChanged reads DtOsn as its source.
            vxEditDate2 = new VxEditDate_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditDate2",true), vxEditMainList)
            {
                CSRControlName = "5 Дата решения",
                CSRCaptionPoint = "5",
                CSRCaption = "Дата решения",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "Taby",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate2",
                CSRRecordFieldName = "DtOsn",
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditDate2", vxEditDate2);
            // Writes DtOGRNIP with no record name, unlike vxEditDate2, which names Taby.
            vxEditDate1 = new VxEditDate_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditDate1",true), vxEditMainList)
            {
                CSRControlName = "4 Дата регистрации",
                CSRCaptionPoint = "4",
                CSRCaption = "Дата регистрации",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate1",
                CSRRecordFieldName = "DtOGRNIP",
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditDate1", vxEditDate1);
            // The only child on this form with CanBeEmpty true; its mask has 12 'n' positions
            // against 15 for vxEditStringMask1.
            vxEditStringMask2 = new VxEditStringMask_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask2",true), vxEditMainList)
            {
                CSRControlName = "3 ИНН",
                CSRCaptionPoint = "3",
                CSRCaption = "ИНН",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditStringMask2",
                Mask = "nnnnnnnnnnnn",
                CSRRecordFieldName = "INN",
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditStringMask2", vxEditStringMask2);
            // Same 15-position mask and OGRNIP field as in VxDeathIP_.
            vxEditStringMask1 = new VxEditStringMask_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask1",true), vxEditMainList)
            {
                CSRControlName = "2 ОГРНИП",
                CSRCaptionPoint = "2",
                CSRCaption = "ОГРНИП",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditStringMask1",
                Mask = "nnnnnnnnnnnnnnn",
                CSRRecordFieldName = "OGRNIP",
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditStringMask1", vxEditStringMask1);
            // Like the masked editors it sits on vxEditMainList, but it sets no CSRRecordFieldName
            // and carries collapse and caption-point settings instead.
            vxEditFIO1 = new VxEditFIO_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1",true), vxEditMainList)
            {
                CSRControlName = "1 Фамилия, Имя, Отчество физического лица",
                CSRCaptionPoint = "1",
                CSRCaption = "Фамилия, Имя, Отчество физического лица",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditFIO1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditFIO1", vxEditFIO1);
            // A local alias of this; assigning through it sets the form's own vxEditListDoc1M
            // field.
            vxCloseIP_ _vxCloseIP_InitializationHelper65 = this;
            // Found directly under control and parented to the form, beside the title sheet; it
            // selects GDok records of type CSRObjectGVxod filtered on VidPost by the
            // pipe-separated list "1|2|3|4".
            TableListValidator _vxEditListDoc1Creation70 = new TableListValidator(control==null ? null : control.FindControl("vxEditListDoc1", true), this);
            _vxEditListDoc1Creation70.CSRControlName = "Документы";
            _vxEditListDoc1Creation70.CSRCaptionPoint = "";
            _vxEditListDoc1Creation70.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            _vxEditListDoc1Creation70.CSRRecordType = "CSRObjectGVxod";
            _vxEditListDoc1Creation70.CSRRecordFilterByParent = false;
            _vxEditListDoc1Creation70.CSRRecordFilterByParent2 = false;
            _vxEditListDoc1Creation70.CSRRecordFilterField = "";
            _vxEditListDoc1Creation70.CSRRecordFilterField2 = "VidPost";
            _vxEditListDoc1Creation70.CSRRecordFilterValue = 0;
            _vxEditListDoc1Creation70.CSRRecordFilterValue1 = 0;
            _vxEditListDoc1Creation70.CSRRecordFilterValue2 = "1|2|3|4";
            _vxEditListDoc1Creation70.CSRRecordName = "GDok";
            _vxEditListDoc1Creation70.CSRScipGVxod = false;
            _vxEditListDoc1Creation70.IsVisible = true;
            _vxEditListDoc1Creation70.CSRSkipValidate = false;
            _vxEditListDoc1Creation70.CanBeEmpty = false;
            _vxEditListDoc1Creation70.Enabled = true;
            _vxEditListDoc1Creation70.Name = "vxEditListDoc1";
            _vxEditListDoc1Creation70.VxInfo = "";
            _vxEditListDoc1Creation70.VxForm = "";
            _vxEditListDoc1Creation70.VxList = "Документы";
            _vxEditListDoc1Creation70.CaptionPointStart = 0;
            _vxCloseIP_InitializationHelper65.vxEditListDoc1M = _vxEditListDoc1Creation70;
            // MainValidator is still unset at this point and is assigned a few lines further down.
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            // Same lookup and identical settings as vxEditListDoc1M, so a change to captions or
            // filters has to be made on both objects to keep them equal. It is not added to any
            // Controls collection.
            vxEditListDoc1 = new VxEditListDoc_(control==null ? null : control.FindControl("vxEditListDoc1", true), this)
            {
                CSRControlName = "Документы",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
                CSRRecordType  = "CSRObjectGVxod",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "",
                CSRRecordFilterField2  = "VidPost",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 0,
                CSRRecordFilterValue2  = "1|2|3|4",
                CSRRecordName  = "GDok",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditListDoc1",
                VxInfo = "",
                VxForm = "",
                VxList = "Документы",
                CaptionPointStart = 0
            };
            // Has to follow the object initializer above, because vxEditListDoc1 is null until
            // that initializer finishes.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            // Parented to the form and typed CSRObjectGVxod like the document list, with no record
            // name or filter.
            vxComment2 = new VxComment_(control==null ? null : control.FindControl("vxComment2", true), this);
            vxComment2.CSRControlName = "Комментарии к входящему";
            vxComment2.CSRCaptionPoint = "";
            vxComment2.CSRCaption = "Комментарии к входящему";
            vxComment2.CSRRecordType  = "CSRObjectGVxod";
            vxComment2.CSRRecordFilterByParent  = false;
            vxComment2.CSRRecordFilterByParent2 = false;
            vxComment2.CSRRecordFilterField   = "";
            vxComment2.CSRRecordFilterField2  = "";
            vxComment2.CSRRecordFilterValue   = 0;
            vxComment2.CSRRecordFilterValue1  = 0;
            vxComment2.CSRRecordFilterValue2  = "";
            vxComment2.CSRRecordName  = "";
            vxComment2.CSRScipGVxod   = false;
            vxComment2.IsVisible    = true;
            vxComment2.CSRSkipValidate = false;
            vxComment2.CanBeEmpty = false;
            vxComment2.Enabled = true;
            vxComment2.Name = "vxComment2";
            vxComment2.Colapsable = false;
            vxComment2.Colapsed = false;
            vxComment2.CSRCaptionPointSkip = false;
            vxComment2.CSRCaptionPointStart = 0;
            vxComment2.CSRCaptionInvisible = false;
            Controls.Add("vxComment2", vxComment2);
            // The form's own settings come after all children; its record type is CSRObjectIP and
            // its Name drops the trailing underscore of the class name.
            CSRControlName = "";
            CSRCaptionPoint = "";
            CSRCaption = "";
            CSRRecordType  = "CSRObjectIP";
            CSRRecordFilterByParent  = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField   = "";
            CSRRecordFilterField2  = "";
            CSRRecordFilterValue   = 0;
            CSRRecordFilterValue1  = 0;
            CSRRecordFilterValue2  = "";
            CSRRecordName  = "";
            CSRScipGVxod   = false;
            IsVisible    = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "vxCloseIP";
            CsrCaptionAutoSet = true;
        }
        
        /// <summary>
        /// Applies the date rules before calling the base handler, so base.OnValueChanged sees the
        /// updated values. The rules index IP[0] and Taby[0] without checks, so when IdVidReg
        /// matches a listed code both collections must hold at least one element. The event
        /// argument is not inspected, so the rules run regardless of which value changed.
        /// </summary>
        public override void OnValueChanged(EventArgs e)
        {
            // Code 2303021 only moves the start: DtStartTaby takes DtOsn and DtTaby keeps whatever
            // it held.
            if (GVxod.IdVidReg.Value == 2303021)
            {
                GVxod.IP[0].Taby[0].DtStartTaby.Value = GVxod.IP[0].Taby[0].DtOsn.Value;
            }
            else
            {
                // Checked only when the code is not 2303021; any code other than these four and
                // 2303021 leaves the Taby dates untouched.
                if ((GVxod.IdVidReg.Value == 2301011 || GVxod.IdVidReg.Value == 2301012 || GVxod.IdVidReg.Value == 2301021) || GVxod.IdVidReg.Value == 2301022)
                {
                    // Same start-date copy as in the 2303021 branch.
                    GVxod.IP[0].Taby[0].DtStartTaby.Value = GVxod.IP[0].Taby[0].DtOsn.Value;
                    // DtOsn is read through AsDate here, where AddYears is applied, but through
                    // Value on the line above. Example: a DtOsn on day 10 of month 6 of year Y
                    // gives DtTaby on day 10 of month 6 of year Y+1. The start date just written
                    // has no effect, because both values come from DtOsn.
                    GVxod.IP[0].Taby[0].DtTaby.Value = GVxod.IP[0].Taby[0].DtOsn.AsDate.AddYears(1);
                }
            }
            // Reached on every path, including codes that match no branch, so base handling never
            // depends on the code.
            base.OnValueChanged(e);
        }
    }
}
