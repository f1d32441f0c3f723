/*
 * Builds a validator tree that mirrors a form's controls and checks the form's operator data. The
 * constructor creates each child wrapper, looks up its form control by name when one is given,
 * links it to its parent, and adds it to that parent's Controls. Under this object sit three
 * records and an address table. One record holds sole-proprietor fields, one holds legal-entity
 * fields, and a hidden one holds a description and a reason list. ShowIzm shows or hides the
 * reason record and passes its value to the address child. SetChildGVxod hooks the reason list so
 * its value drives visibility, and AfterSetGVxod installs a check that the two operator records
 * are not both filled and, in some cases, not both empty.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    // Headers
    // ------------------------------------------------
    // Параграф  - M70001Operator
    // Параграф - Оператор
    public class M70001Operator_ : Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListTable_
    {
        // Поля
        // ------------------------------------------------
        // _ShowIzm
        //  ДинамКомпонент - Адреса расположения технических средств
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecordTable_ vxEditRecordTable1;
        // ДинамическийКомпонент - ФИАС+РМО+изм
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditFIASRmoWithChange_ vxEditFIASRmoWithChange1;
        // ДинамическийКомпонент - Сведения о юридическом лице
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord6;
        // Произвольный - Адрес электронной почты
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_ vxEditString8;
        // Фамилия Имя отчество - Фамилия, Имя, Отчество физического лица
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditFIO_ vxEditFIO2;
        // Регулярное выражение - ИНН
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_ vxEditStringMask9;
        // Регулярное выражение - ОГРНИП
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_ vxEditStringMask8;
        //  ДинамическийКомпонент - Сведения об юридическом лице
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord5;
        // Регулярное выражение - Адрес электронной почты ЮЛ
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_ vxEditString5;
        // Произвольный - Наименованию ЮЛ сокр
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_ vxEditString6;
        // Произвольный - Наименованию ЮЛ
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_ vxEditString7;
        // Регулярное выражение - ИНН
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_ vxEditStringMask7;
        // Регулярное выражение - ОГРН
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_ vxEditStringMask6;
        //  ДинамКомпонент - Оператор информация об объекте и причина внесения информации
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord8;
        // Произвольный - Информация об имеющемся  объекте
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_ vxEditString1;
        // ДинСписок - Причина внесения  сведений
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_ vxEditCase8;
        /// <summary>
        /// Backing field for ShowIzm. It stays false until the constructor's last steps assign the
        /// property.
        /// </summary>
        private bool _ShowIzm;

        // Конструктор
        public M70001Operator_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
            : base(control, parent)
        {
            // Each wrapper receives its form control (null when control is null, so the tree is
            // still built) and its parent validator, here this. CanBeEmpty is true, and each table
            // row gets its "Num" field auto-incremented.
            vxEditRecordTable1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecordTable_(control?.FindControl("vxEditRecordTable1", true), this)
            {
                CSRControlName = "3 Адрес фактического расположения технических и программно-аппаратных средств, используемых для целей майнинга",
                CSRCaptionPoint = "3",
                CSRCaption = @"Адрес фактического расположения технических и программно-аппаратных средств, используемых для целей майнинга",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "AdrObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecordTable1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0
                , CSRAutoIncrementField = "Num", CSRCaptionInvisible = false
            };
            // Registered under the same key as its Name, so later lookups by name find it.
            Controls.Add(@"vxEditRecordTable1", vxEditRecordTable1);
            // The form control is searched inside the table's control, and the wrapper's parent is
            // the table rather than this. ShowIzm = false here is a default that the ShowIzm
            // setter replaces at the end of the constructor.
            vxEditFIASRmoWithChange1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditFIASRmoWithChange_(control?.FindControl("vxEditRecordTable1", true).FindControl("vxEditFIASRmoWithChange1", true), vxEditRecordTable1)
            {
                CSRControlName = "Сведения о юридическом лице",
                CSRCaptionPoint = @"",
                CSRCaption = @"Сведения о юридическом лице",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditFIASRmoWithChange1", ShowIzm = false, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
            };
            // Added to the table's Controls, not to this object's, so it is validated as part of
            // each table entry.
            vxEditRecordTable1.Controls.Add(@"vxEditFIASRmoWithChange1", vxEditFIASRmoWithChange1);
            // Record "IPObj" may be empty on its own. The rule that it and the "ULObj" record must
            // not both be filled, and in some cases not both be empty, lives in this_ValidateCSR.
            vxEditRecord6 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_(control?.FindControl("vxEditRecord6", true), this)
            {
                CSRControlName = "2 Сведения об операторе -  индивидуальном предпринимателе",
                CSRCaptionPoint = "2",
                CSRCaption = @"Сведения об операторе -  индивидуальном предпринимателе",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "IPObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord6", Colapsable = true, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
            };
            Controls.Add(@"vxEditRecord6", vxEditRecord6);
            // Binds to field "Email" of the IPObj record. The legal-entity record reuses the field
            // name "Email" under its own record name, so the two do not collide.
            vxEditString8 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditString8", true), vxEditRecord6)
            {
                CSRControlName = " Адрес электронной почты",
                CSRCaptionPoint = @"",
                CSRCaption = @"Адрес электронной почты",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditString8", CSRRecordFieldName = "Email", CSRCaptionInvisible = false
            };
            vxEditRecord6.Controls.Add(@"vxEditString8", vxEditString8);
            vxEditFIO2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditFIO_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditFIO2", true), vxEditRecord6)
            {
                CSRControlName = "Фамилия, Имя, Отчество физического лица",
                CSRCaptionPoint = @"",
                CSRCaption = @"Фамилия, Имя, Отчество физического лица",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditFIO2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
            };
            vxEditRecord6.Controls.Add(@"vxEditFIO2", vxEditFIO2);
            // The mask is twelve characters long, and the legal-entity INN mask below is ten. The
            // two INN fields are checked differently, although both write to the field name "INN".
            vxEditStringMask9 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditStringMask9", true), vxEditRecord6)
            {
                CSRControlName = " ИНН",
                CSRCaptionPoint = @"",
                CSRCaption = @"ИНН",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditStringMask9", Mask = @"nnnnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false
            };
            vxEditRecord6.Controls.Add(@"vxEditStringMask9", vxEditStringMask9);
            // Required inside its record (CanBeEmpty false), with a fifteen-character mask bound
            // to "OGRNIP".
            vxEditStringMask8 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditStringMask8", true), vxEditRecord6)
            {
                CSRControlName = " ОГРНИП",
                CSRCaptionPoint = @"",
                CSRCaption = @"ОГРНИП",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditStringMask8", Mask = @"nnnnnnnnnnnnnnn", CSRRecordFieldName = "OGRNIP", CSRCaptionInvisible = false
            };
            vxEditRecord6.Controls.Add(@"vxEditStringMask8", vxEditStringMask8);
            // Record "ULObj" is numbered "1" and the IP record "2", which sets the order in which
            // captions present them.
            vxEditRecord5 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_(control?.FindControl("vxEditRecord5", true), this)
            {
                CSRControlName = "1 Сведения об операторе - юридическом лице",
                CSRCaptionPoint = "1",
                CSRCaption = @"Сведения об операторе - юридическом лице",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "ULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord5", Colapsable = true, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0
                , CSRAutoIncrementField = "", CSRCaptionInvisible = false
            };
            Controls.Add(@"vxEditRecord5", vxEditRecord5);
            vxEditString5 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditString5", true), vxEditRecord5)
            {
                CSRControlName = " Адрес электронной почты ЮЛ",
                CSRCaptionPoint = @"",
                CSRCaption = @"Адрес электронной почты ЮЛ",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditString5", CSRRecordFieldName = "Email", CSRCaptionInvisible = false
            };
            vxEditRecord5.Controls.Add(@"vxEditString5", vxEditString5);
            vxEditString6 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditString6", true), vxEditRecord5)
            {
                CSRControlName = " Наименованию ЮЛ сокр",
                CSRCaptionPoint = @"",
                CSRCaption = @"Наименованию ЮЛ сокр",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditString6", CSRRecordFieldName = "NameC", CSRCaptionInvisible = false
            };
            vxEditRecord5.Controls.Add(@"vxEditString6", vxEditString6);
            vxEditString7 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditString7", true), vxEditRecord5)
            {
                CSRControlName = " Наименованию ЮЛ",
                CSRCaptionPoint = @"",
                CSRCaption = @"Наименованию ЮЛ",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditString7", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false
            };
            vxEditRecord5.Controls.Add(@"vxEditString7", vxEditString7);
            // Ten-character mask for the legal-entity INN. It is required whenever the ULObj
            // record is checked.
            vxEditStringMask7 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditStringMask7", true), vxEditRecord5)
            {
                CSRControlName = " ИНН",
                CSRCaptionPoint = @"",
                CSRCaption = @"ИНН",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditStringMask7", Mask = @"nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false
            };
            vxEditRecord5.Controls.Add(@"vxEditStringMask7", vxEditStringMask7);
            // Thirteen-character mask bound to "OGRN". It is required inside its record.
            vxEditStringMask6 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditStringMask6", true), vxEditRecord5)
            {
                CSRControlName = " ОГРН",
                CSRCaptionPoint = @"",
                CSRCaption = @"ОГРН",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditStringMask6", Mask = @"nnnnnnnnnnnnn", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false
            };
            vxEditRecord5.Controls.Add(@"vxEditStringMask6", vxEditStringMask6);
            // Starts hidden (IsVisible false) with no caption. Afterwards, only the ShowIzm setter
            // turns it on or off, through IsVisibleEnabled.
            vxEditRecord8 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_(control?.FindControl("vxEditRecord8", true), this)
            {
                CSRControlName = @"",
                CSRCaptionPoint = @"",
                CSRCaption = @"",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord8", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
            };
            Controls.Add(@"vxEditRecord8", vxEditRecord8);
            // The caption carries an embedded line break, while CSRControlName keeps the same text
            // on one line.
            vxEditString1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditString1", true), vxEditRecord8)
            {
                CSRControlName = " Информация об имеющемся  объекте ",
                CSRCaptionPoint = @"",
                CSRCaption = "Информация об имеющемся \r\nобъекте ",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditString1", CSRRecordFieldName = "DescObjBef", CSRCaptionInvisible = false
            };
            vxEditRecord8.Controls.Add(@"vxEditString1", vxEditString1);
            // Required reason list bound to "IdStatus". Its integer value selects which parts of
            // the form are shown, in vxEditCase8_ValueChanged, and whether an empty operator is an
            // error, in this_ValidateCSR.
            vxEditCase8 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditCase8", true), vxEditRecord8)
            {
                CSRControlName = " Причина внесения  сведений",
                CSRCaptionPoint = @"",
                CSRCaption = "Причина внесения \r\nсведений",
                CSRRecordType = @"",
                CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditCase8", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false
            };
            vxEditRecord8.Controls.Add(@"vxEditCase8", vxEditCase8);
            // This object's own settings are applied only after every child exists.
            CSRControlName = @"Оператор";
            CSRCaptionPoint = @"";
            base.CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры";
            // The record type and the record name "Operator" identify the data object that this
            // whole tree binds to.
            base.CSRRecordType = @"CSRObjectMiner";
            base.CSRRecordFilterByParent = false;
            base.CSRRecordFilterByParent2 = false;
            base.CSRRecordFilterField = @"";
            base.CSRRecordFilterField2 = @"";
            base.CSRRecordFilterValue = 0;
            base.CSRRecordFilterValue1 = 0;
            base.CSRRecordFilterValue2 = @"";
            base.CSRRecordName = @"Operator";
            base.CSRScipGVxod = false;
            base.IsVisible = true;
            base.CSRSkipValidate = false;
            base.CanBeEmpty = false;
            base.Enabled = true;
            base.Name = @"M70001Operator";
            // Must stay after the creation of vxEditRecord8 and vxEditFIASRmoWithChange1. The
            // setter writes to both, and it would dereference null if it ran earlier.
            ShowIzm = false;
            VxInfo = @"";
            VxForm = @" Форма Р11001";
            VxList = @"Оператор";
            CaptionPointStart = 0;

        }

        [ValidatorProperty()]
        public bool ShowIzm
        {
            get { return _ShowIzm; }
            set
            {
                // The new value is passed to SetControlProperty first, and then stored and pushed
                // down to the children.
                SetControlProperty("ShowIzm", value);
                _ShowIzm = value;
                // When false, the reason record is hidden. vxEditCase8_ValueChanged then makes no
                // further changes, because it also requires ShowIzm.
                vxEditRecord8.IsVisibleEnabled = value;
                vxEditFIASRmoWithChange1.ShowIzm = value;
            }
        }

        /// <summary>
        /// The base setup runs first, so the children are prepared before the reason list handler
        /// is attached and applied.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool res = base.SetChildGVxod();
            // Plain assignment replaces any handler already stored in ValueChanged, so calling
            // this method again does not stack handlers.
            vxEditCase8.ValueChanged = vxEditCase8_ValueChanged;
            // Called once with a null sender so that the current reason value sets visibility at
            // once, instead of waiting for the user's first change.
            vxEditCase8_ValueChanged(null);
            return res;
        }

        /// <summary>
        /// Maps the reason value to visibility. For 1, the description is hidden and the UL record,
        /// IP record and address table are shown. For 2, everything is shown. For 3, only the
        /// description is shown. Any other value, including 0, hides the description, the UL record
        /// and the table but keeps the IP record.
        /// </summary>
        void vxEditCase8_ValueChanged(object sender)
        {
            // The whole if/else chain below is the body of this guard. When ShowIzm is false or no
            // field is bound, every control keeps its current visibility.
            if(vxEditCase8 != null && vxEditCase8.Field != null && ShowIzm) 
                if (vxEditCase8.Field.AsInt == 1)
                {
                    // The description uses IsVisible, while the three blocks use IsVisibleEnabled,
                    // which the ShowIzm setter also uses for the reason record.
                    vxEditString1.IsVisible = false;
                    vxEditRecord5.IsVisibleEnabled = true;
                    vxEditRecord6.IsVisibleEnabled = true;
                    vxEditRecordTable1.IsVisibleEnabled = true;
                }
                else if (vxEditCase8.Field.AsInt == 2)
                {
                    vxEditString1.IsVisible = true;
                    vxEditRecord5.IsVisibleEnabled = true;
                    vxEditRecord6.IsVisibleEnabled = true;
                    vxEditRecordTable1.IsVisibleEnabled = true;
                }
                else if (vxEditCase8.Field.AsInt == 3)
                {
                    vxEditString1.IsVisible = true;
                    // With value 3, the operator records and addresses are hidden.
                    // this_ValidateCSR matches this by not reporting empty operator records for
                    // value 3.
                    vxEditRecord5.IsVisibleEnabled = false;
                    vxEditRecord6.IsVisibleEnabled = false;
                    vxEditRecordTable1.IsVisibleEnabled = false;
                }
                else
                {
                    // The fallback branch keeps only the IP record visible. It also covers an
                    // unselected list.
                    vxEditString1.IsVisible = false;
                    vxEditRecord5.IsVisibleEnabled = false;
                    vxEditRecord6.IsVisibleEnabled = true;
                    vxEditRecordTable1.IsVisibleEnabled = false;
                }
        }

        /// <summary>
        /// Attaches the record-level check after setup and always reports success itself.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            this.ValidateCSR = this_ValidateCSR;
            return true;
        }

        /// <summary>
        /// Returns Ok or Error, with mes holding the message of the rule that failed. stopValidate
        /// is always set to false, so checking goes on after this result.
        /// </summary>
        private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes this_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes er = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
                                // Сведения об операторе -  ИП/ЮЛ
            if (!vxEditRecord5.IsEmpty() && !vxEditRecord6.IsEmpty())
            {
                // Both records are non-empty here. This branch and the next test opposite
                // conditions, so at most one message is set.
                mes = @"Одновременное заполнение сведений об операторе ИП и ЮЛ не допускается;";
                er = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
            }

            // Both records are empty. Whether that is an error depends on ShowIzm and the reason
            // value.
            if (vxEditRecord5.IsEmpty() && vxEditRecord6.IsEmpty())
            {
                // Worked cases: if ShowIzm is false, this is an error, and the short-circuit means
                // the list is never read. If ShowIzm is true and the reason is 1, it is an error.
                // If the reason is 2, it is an error only when the address table is empty. For 3
                // or any other value it passes.
                if (ShowIzm == false || ((ShowIzm == true) && ((vxEditCase8.Field.AsInt == 1 || (vxEditCase8.Field.AsInt == 2 && vxEditRecordTable1.IsEmpty())))))
                {
                    mes = @"Необходимо заполнить сведения об операторе - ИП/ЮЛ;";
                    er = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }
            }
            // Ok is returned only when neither rule above matched.
            return er;
        }
    }
}
