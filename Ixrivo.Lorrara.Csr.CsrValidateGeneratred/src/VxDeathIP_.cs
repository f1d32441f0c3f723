/*
 * Builds the validator tree for the form that records a death date. The title sheet
 * vxEditMainList, which comes from VxEditForm_, receives a date editor, a 15-position masked
 * number editor and a full-name editor, while the form itself receives a document list and a
 * comment block. Each child takes the control found by name under the passed control, or null when
 * that control is null. Children placed in a Controls collection are keyed by the same string as
 * their Name. The document list is a TableListValidator held in Controls that points to a
 * VxEditListDoc_ through MainValidator.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;

    /// <summary>
    /// All work happens in the constructor; no member of the base class is overridden here.
    /// </summary>
    public class VxDeathIP_ : VxEditForm_
    {
        public VxEditDate_ vxEditDate5;
        public VxEditStringMask_ vxEditStringMask1;
        public VxEditFIO_ vxEditFIO1;
        /// <summary>
        /// Held in the form's Controls under "vxEditListDoc1"; its MainValidator is set only after
        /// vxEditListDoc1 is built.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        /// <summary>
        /// Never added to a Controls collection in this constructor; the tree reaches it only
        /// through vxEditListDoc1M.MainValidator.
        /// </summary>
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment2;
        /// <summary>
        /// Конструктор для инициализации класса 
        /// </summary>
        /// <param name="control">Ссылка на объект для построения элемента</param>
        /// <param name=parent>Ссылка на родительский класс</param>
        public VxDeathIP_(IValidator control, Validator parent) : base(control, parent)
        {
            // vxEditMainList is dereferenced right after base(control, parent), so the base
            // constructor must have created it; it is configured here before any child is
            // attached.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Внесение в ЕГРИП сведений о смерти ИП/КФХ";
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
            vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
            vxEditMainList.VxForm = "";
            vxEditMainList.VxList = " ";
            vxEditMainList.CaptionPointStart = 0;
            // With a non-null control the editor is found in two steps: first vxEditMainList under
            // control, then vxEditDate5 under that, each with true as the second argument. Its
            // parent is vxEditMainList, not the form. It writes DtStartTaby of a Taby record
            // filtered on IdVidTaby with CSRRecordFilterValue1 2102010, the only non-zero filter
            // value among the title-sheet children.
            vxEditDate5 = new VxEditDate_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditDate5",true), vxEditMainList)
            {
                CSRControlName = "3 Дата смерти",
                CSRCaptionPoint = "3",
                CSRCaption = "Дата смерти",
                CSRRecordType  = "",
                CSRRecordFilterByParent  = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField   = "IdVidTaby",
                CSRRecordFilterField2  = "",
                CSRRecordFilterValue   = 0,
                CSRRecordFilterValue1  = 2102010,
                CSRRecordFilterValue2  = "",
                CSRRecordName  = "Taby",
                CSRScipGVxod   = false,
                IsVisible    = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate5",
                CSRRecordFieldName = "DtStartTaby",
                CSRCaptionInvisible = false
            };
            // Children join vxEditMainList in the order 3, 2, 1 of their CSRCaptionPoint values.
            vxEditMainList.Controls.Add("vxEditDate5", vxEditDate5);
            // Mask has 15 'n' positions and the value goes to OGRNIP; unlike the date editor it
            // names no record, so CSRRecordName stays empty.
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
            // Sets no CSRRecordFieldName; instead it carries the Colapsable, Colapsed and
            // caption-point settings that the date and mask editors lack.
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
            // A local alias of this; the later assignment through it sets the form's own
            // vxEditListDoc1M field.
            VxDeathIP_ _vxDeathIP_InitializationHelper66 = this;
            // Looked up directly under control, not inside vxEditMainList, and parented to the
            // form, so the list sits beside the title sheet rather than on it. Its settings select
            // GDok records of type CSRObjectGVxod filtered on VidPost by the pipe-separated list
            // "1|2|3|4".
            TableListValidator _vxEditListDoc1Creation71 = new TableListValidator(control==null ? null : control.FindControl("vxEditListDoc1", true), this);
            _vxEditListDoc1Creation71.CSRControlName = "Документы";
            _vxEditListDoc1Creation71.CSRCaptionPoint = "";
            _vxEditListDoc1Creation71.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            _vxEditListDoc1Creation71.CSRRecordType = "CSRObjectGVxod";
            _vxEditListDoc1Creation71.CSRRecordFilterByParent = false;
            _vxEditListDoc1Creation71.CSRRecordFilterByParent2 = false;
            _vxEditListDoc1Creation71.CSRRecordFilterField = "";
            _vxEditListDoc1Creation71.CSRRecordFilterField2 = "VidPost";
            _vxEditListDoc1Creation71.CSRRecordFilterValue = 0;
            _vxEditListDoc1Creation71.CSRRecordFilterValue1 = 0;
            _vxEditListDoc1Creation71.CSRRecordFilterValue2 = "1|2|3|4";
            _vxEditListDoc1Creation71.CSRRecordName = "GDok";
            _vxEditListDoc1Creation71.CSRScipGVxod = false;
            _vxEditListDoc1Creation71.IsVisible = true;
            _vxEditListDoc1Creation71.CSRSkipValidate = false;
            _vxEditListDoc1Creation71.CanBeEmpty = false;
            _vxEditListDoc1Creation71.Enabled = true;
            _vxEditListDoc1Creation71.Name = "vxEditListDoc1";
            _vxEditListDoc1Creation71.VxInfo = "";
            _vxEditListDoc1Creation71.VxForm = "";
            _vxEditListDoc1Creation71.VxList = "Документы";
            _vxEditListDoc1Creation71.CaptionPointStart = 0;
            _vxDeathIP_InitializationHelper66.vxEditListDoc1M = _vxEditListDoc1Creation71;
            // Added while MainValidator is still unset; MainValidator is assigned only further
            // down, after vxEditListDoc1 exists.
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            // Uses the same control lookup and exactly the same settings as vxEditListDoc1M, so a
            // change to captions or filters has to be made on both objects to keep them equal.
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
            // Must come after both objects exist, because vxEditListDoc1 is assigned only when its
            // object initializer has finished.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            // Parented to the form and typed CSRObjectGVxod like the document list, but with no
            // record name or filter.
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
            // The form's own properties are set last, after every child exists. Its record type
            // CSRObjectIP differs from the CSRObjectGVxod of the list and comment, and Name is
            // "VxDeathIP" without the trailing underscore of the class name.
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
            Name = "VxDeathIP";
            CsrCaptionAutoSet = true;
        }
    }
}
