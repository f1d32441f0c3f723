/*
 * M70001_ builds the validation tree for the mining-registry application edit form and checks its
 * title-page rules. The constructor configures the root list, then creates one validator per UI
 * control, finds each control by name, and adds it to its parent's Controls collection. Each of
 * the four table lists gets two objects: a TableListValidator that is registered, and an item form
 * that is linked to it through MainValidator. SetGVxod and AfterSetGVxod hide the beneficiary list
 * when the record's current or past states include the correction status. AfterSetGVxod also
 * installs this_ValidateCSR, which requires exactly one of the IP and legal-entity blocks and
 * forbids beneficiaries alongside IP data.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	using System;
	using System.Linq;
	using Ixrivo.Lorrara.Csr.CommunicationContract;
	using Ixrivo.Lorrara.Csr.CsrObjects;
	using Ixrivo.Lorrara.Csr.CsrValidate;
	using Ixrivo.Lorrara.Csr.SharedTypes;

	#region Classes
	// !- _4FormClsRegion -!
	/// <summary>
	/// Edit Form Class
	/// </summary>
	public class M70001_ : VxEditForm_
    {
        /// <summary>
        /// Код состояния регистрации "корректировка заявления".
        /// </summary>
        private const int ZvnremKorrStatus = 100213;
        
        /// <summary>
        /// Элемент управления CSR: vxEditRecord1  Сведения ИП
        /// </summary>
		public VxEditRecord_ vxEditRecord1;
        
        /// <summary>
        /// Элемент управления фамилия имя отчество: vxEditFIO1  Фамилия, Имя, Отчество физического лица
        /// </summary>
		public VxEditFIO_ vxEditFIO1;
        
        /// <summary>
        /// Элемент управления CSR: vxEditString9   Адрес электронной почты
        /// </summary>
		public VxEditString_ vxEditString9;
        
        /// <summary>
        /// Элемент управления ОГРНИП: vxEditStringMask3   ОГРНИП
        /// </summary>
		public VxEditStringMask_ vxEditStringMask3;
        
        /// <summary>
        /// Элемент управления ИНН: vxEditStringMask4   ИНН
        /// </summary>
		public VxEditStringMask_ vxEditStringMask4;
        
        /// <summary>
        /// Элемент управления юр. лицо полное (выбор отработа): vxEditULFullRmo1  Сведения о юридическом лице
        /// </summary>
		public VxEditULFullRmo_ vxEditULFullRmo1;
        
        /// <summary>
        /// Элемент управления table list model CSR: m70001Benefic1  Бенефициары
        /// </summary>
		public TableListValidator m70001Benefic1M;
        
        /// <summary>
        /// Элемент управления form CSR: m70001Benefic1  Бенефициары
        /// </summary>
		public M70001Benefic_ m70001Benefic1;
        
        /// <summary>
        /// Элемент управления table list model CSR: m70001AdrSelf1  Адр. Собств
        /// </summary>
		public TableListValidator m70001AdrSelf1M;
        
        /// <summary>
        /// Элемент управления form CSR: m70001AdrSelf1  Адр. Собств
        /// </summary>
		public M70001AdrSelf_ m70001AdrSelf1;
        
        /// <summary>
        /// Элемент управления table list model CSR: m70001Operator1  Оператор
        /// </summary>
		public TableListValidator m70001Operator1M;
        
        /// <summary>
        /// Элемент управления form CSR: m70001Operator1  Оператор
        /// </summary>
		public M70001Operator_ m70001Operator1;
        
        /// <summary>
        /// Элемент управления table list model CSR: vxListZayavitelM1  Заявитель
        /// </summary>
		public TableListValidator vxListZayavitelM1M;
        
        /// <summary>
        /// Элемент управления form CSR: vxListZayavitelM1  Заявитель
        /// </summary>
		public VxListZayavitelM_ vxListZayavitelM1;
        

        /// <summary>
        /// Edit Form Constructor
        /// </summary>
        public M70001_(IValidator control, Validator parent) : base(control, parent)
        {
            // !- _5CsrPropertieRegion -!
            vxEditMainList.CSRControlName = "Титульный лист";
            // vxEditMainList is not declared in this class, so it is inherited from VxEditForm_.
            // The constructor only sets its properties and hangs the title-page children under it.
            vxEditMainList.CSRCaptionPoint = "";
            // The caption holds a CR LF pair, so the title text carries a line break between its
            // two parts.
            vxEditMainList.CSRCaption = "Заявление о внесении в реестр сведений о лице, \r\nосуществляющем майнинг цифровой валюты";
            vxEditMainList.CSRRecordType = "";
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
            // The root title list may not be empty, while both of its blocks below (IP and legal
            // entity) allow empty. The either-or rule between those blocks is enforced in
            // this_ValidateCSR, not by these flags.
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "Форма M70001";
            vxEditMainList.VxList = "";
            // When control is null, the null-conditional chains below short-circuit as a whole, so
            // every validator gets null as its control instead of throwing.
            vxEditMainList.CaptionPointStart = 0;

            // !- _5ControlsRegion -!
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList)
            {
                CSRControlName = "2 Сведения ИП",
                CSRCaptionPoint = "2",
                CSRCaption = @"Сведения ИП",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "IP",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord1",
                Colapsable = true,
                Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
            };
            // The dictionary key repeats the Name value and the name passed to FindControl.
            // Keeping all three equal lets the validator be looked up under the same name as its
            // UI control.
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);

            // The lookup starts again from the form control and searches for vxEditRecord1 with
            // the recursive flag. It does not start from the main list, so the path depends only
            // on the names being found somewhere below control.
            vxEditFIO1 = new VxEditFIO_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditFIO1", true), vxEditRecord1)
            {
                CSRControlName = "Фамилия, Имя, Отчество физического лица",
                CSRCaptionPoint = "",
                CSRCaption = @"Фамилия, Имя, Отчество физического лица",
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
                Name = "vxEditFIO1",
                Colapsable = false,
                Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
            };
            // FIO has CanBeEmpty false, but its parent record has CanBeEmpty true. The name is
            // therefore demanded only within the IP block.
            vxEditRecord1.Controls.Add("vxEditFIO1", vxEditFIO1);

            // CSRRecordFieldName maps this string to the Email field of the IP record. CanBeEmpty
            // true makes the address optional even when IP data is entered.
            vxEditString9 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString9", true), vxEditRecord1)
            {
                CSRControlName = " Адрес электронной почты",
                CSRCaptionPoint = "",
                CSRCaption = @"Адрес электронной почты",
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
                Name = "vxEditString9",
                CSRRecordFieldName = "Email",
				CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditString9", vxEditString9);

            // The mask holds fifteen n characters, one per digit position of the OGRNIP value
            // bound to field OGRNIP.
            vxEditStringMask3 = new VxEditStringMask_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringMask3", true), vxEditRecord1)
            {
                CSRControlName = " ОГРНИП",
                CSRCaptionPoint = "",
                CSRCaption = @"ОГРНИП",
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
                Name = "vxEditStringMask3",
                Mask = "nnnnnnnnnnnnnnn",
                CSRRecordFieldName = "OGRNIP",
				CSRCaptionInvisible = false
            };
            // The three leaf controls (FIO, email and OGRNIP) are registered on vxEditRecord1
            // rather than on the form. Their validation therefore runs inside the IP block.
            vxEditRecord1.Controls.Add("vxEditStringMask3", vxEditStringMask3);

            // The mask has twelve positions, three fewer than the OGRNIP mask. The value binds to
            // field INN of the IP record.
            vxEditStringMask4 = new VxEditStringMask_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringMask4", true), vxEditRecord1)
            {
                CSRControlName = " ИНН",
                CSRCaptionPoint = "",
                CSRCaption = @"ИНН",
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
                Name = "vxEditStringMask4",
                Mask = "nnnnnnnnnnnn",
                CSRRecordFieldName = "INN",
				CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditStringMask4", vxEditStringMask4);

            // The legal-entity block has caption point 1 while the IP block has point 2. The
            // numbering follows these strings, not the order of creation. Both blocks use
            // CSRCaptionPointSkip true.
            vxEditULFullRmo1 = new VxEditULFullRmo_(control?.FindControl("vxEditMainList", true).FindControl("vxEditULFullRmo1", true), vxEditMainList)
            {
                CSRControlName = "1 Сведения о юридическом лице",
                CSRCaptionPoint = "1",
                CSRCaption = @"Сведения о юридическом лице",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "UL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditULFullRmo1",
                NeedOGRN = true,
                ShowSiteAndDomen = false,
                ShowName = true,
                ShowINN = true,
                NeedINN = true,
                Colapsable = true,
                Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditULFullRmo1", vxEditULFullRmo1);
            

            // Each table list is built as a pair: this TableListValidator is added to the form's
            // Controls, and a second item form is created on the same control and linked to it.
            // The item form itself is not added to Controls.
            m70001Benefic1M = new TableListValidator(control?.FindControl("m70001Benefic1", true), this)
            {
                CSRControlName = "Бенефициары",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о бенефициаре",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "m70001Benefic1"
            };
            // Num is named as the auto-increment field, which is set on both halves of the pair.
            // Each pair below repeats this setting.
            m70001Benefic1M.CSRAutoIncrementField = "Num";
            m70001Benefic1M.VxInfo = "";
            m70001Benefic1M.VxForm = "Форма M70001";
            m70001Benefic1M.VxList = "Бенефициары";
            m70001Benefic1M.CaptionPointStart = 0;
            // The list is registered on the form itself (this), not on vxEditMainList. So the
            // beneficiary list sits beside the title page, not inside it.
            Controls.Add("m70001Benefic1", m70001Benefic1M);

            // The beneficiary item form requires citizenship, sex, birthday, FIO and identity
            // document (NeedDUL), but not INN (NeedINN false).
            m70001Benefic1 = new M70001Benefic_(control?.FindControl("m70001Benefic1", true), this)
            {
                CSRControlName = "Бенефициары",
                CSRCaptionPoint = "",
                CSRCaption = @"Сведения о бенефициаре",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "FL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "m70001Benefic1",
                ShowIzm = false,
				ShowDolgn = false,
				NeedCitizen = true,
				NeedSex = true,
				NeedINN = false,
				NeedBirthday = true,
				NeedFIO = true,
                NeedDUL = true,
				CSRAutoIncrementField = "Num",
                VxInfo = "",
                VxForm = "Форма M70001",
                VxList = "Бенефициары",
                CaptionPointStart = 0
            };
            // MainValidator ties the list to its item form. Without it the list validator has no
            // per-row form to hand its rows to. The other three pairs end with the same link.
            m70001Benefic1M.MainValidator = m70001Benefic1;
            

            // The owned-address list binds to record name MiningInfrSobstv and may be empty.
            m70001AdrSelf1M = new TableListValidator(control?.FindControl("m70001AdrSelf1", true), this)
            {
                CSRControlName = "Адр. Собств",
                CSRCaptionPoint = "",
                CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "MiningInfrSobstv",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "m70001AdrSelf1"
            };
            m70001AdrSelf1M.CSRAutoIncrementField = "Num";
            m70001AdrSelf1M.VxInfo = "";
            m70001AdrSelf1M.VxForm = " Форма M70001";
            m70001AdrSelf1M.VxList = "Адр. Собств";
            m70001AdrSelf1M.CaptionPointStart = 0;
            Controls.Add("m70001AdrSelf1", m70001AdrSelf1M);

            // The item form repeats the list's record name, caption and VxForm/VxList strings, so
            // both halves of the pair describe the same list.
            m70001AdrSelf1 = new M70001AdrSelf_(control?.FindControl("m70001AdrSelf1", true), this)
            {
                CSRControlName = "Адр. Собств",
                CSRCaptionPoint = "",
                CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "MiningInfrSobstv",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "m70001AdrSelf1",
                ShowIzm = false,
                CSRAutoIncrementField = "Num",
                VxInfo = "",
                VxForm = " Форма M70001",
                VxList = "Адр. Собств",
                CaptionPointStart = 0
            };
            m70001AdrSelf1M.MainValidator = m70001AdrSelf1;
            

            // This list binds to record name Operator. Its caption text is the same string as the
            // owned-address list's caption.
            m70001Operator1M = new TableListValidator(control?.FindControl("m70001Operator1", true), this)
            {
                CSRControlName = "Оператор",
                CSRCaptionPoint = "",
                CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Operator",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "m70001Operator1"
            };
            m70001Operator1M.CSRAutoIncrementField = "Num";
            m70001Operator1M.VxInfo = "";
            m70001Operator1M.VxForm = "Форма M70001";
            m70001Operator1M.VxList = "Оператор";
            m70001Operator1M.CaptionPointStart = 0;
            Controls.Add("m70001Operator1", m70001Operator1M);

            m70001Operator1 = new M70001Operator_(control?.FindControl("m70001Operator1", true), this)
            {
                CSRControlName = "Оператор",
                CSRCaptionPoint = "",
                CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Operator",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "m70001Operator1",
                ShowIzm = false,
                CSRAutoIncrementField = "Num",
                VxInfo = "",
                VxForm = "Форма M70001",
                VxList = "Оператор",
                CaptionPointStart = 0
            };
            m70001Operator1M.MainValidator = m70001Operator1;
            

            // The applicant list is the only table list here with CanBeEmpty false, so at least
            // one applicant row is expected. It binds to record name GOtpr.
            vxListZayavitelM1M = new TableListValidator(control?.FindControl("vxListZayavitelM1", true), this)
            {
                CSRControlName = "Заявитель",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о заявителе",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "GOtpr",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxListZayavitelM1"
            };
            vxListZayavitelM1M.CSRAutoIncrementField = "Num";
            vxListZayavitelM1M.VxInfo = "";
            vxListZayavitelM1M.VxForm = "Форма M70001";
            vxListZayavitelM1M.VxList = "Заявитель";
            vxListZayavitelM1M.CaptionPointStart = 0;
            Controls.Add("vxListZayavitelM1", vxListZayavitelM1M);

            // ShowVid true turns on the applicant's kind field in the item form. The other
            // settings mirror the list validator above.
            vxListZayavitelM1 = new VxListZayavitelM_(control?.FindControl("vxListZayavitelM1", true), this)
            {
                CSRControlName = "Заявитель",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о заявителе",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "GOtpr",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxListZayavitelM1",
                ShowVid = true,
                CSRAutoIncrementField = "Num",
                VxInfo = "",
                VxForm = "Форма M70001",
                VxList = "Заявитель",
                CaptionPointStart = 0
            };
            vxListZayavitelM1M.MainValidator = vxListZayavitelM1;
            


            // !- _5CsrPropertieRegion_Lex -!
            CSRControlName = "Форма M70001";
            CSRCaptionPoint = "";
            CSRCaption = "";
            CSRRecordType = "CSRObjectGVxod";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = 0;
            CSRRecordFilterValue1 = 0;
            CSRRecordFilterValue2 = "";
            // MN is the form's record name. The children's record names (IP, UL, FL,
            // MiningInfrSobstv, Operator, GOtpr) identify their own records or lists.
            CSRRecordName = "MN";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "M70001";

            // !- _5CsrCaptionAutoSet_Lex -!
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// The handler takes a new value as text, switches the object kind on the record when the
        /// value is nonzero, and refreshes child GVxod unless that is blocked.
        /// </summary>
        private void vxEditCaseVidOper_BeforeValueChanged(string newvalue)
        {
            // The handler only acts on a RecordFil record; any other record type, or a null
            // Record, ends it before any change.
            RecordFil _recordFil = Record as RecordFil;
            if (_recordFil == null) return;

            int value = 0;
            if (!string.IsNullOrEmpty(newvalue))
            {
                // TryParse sets value to 0 when parsing fails. For example, "abc" or "12x" gives
                // 0, and so does an empty string without parsing.
                Int32.TryParse(newvalue, out value);
            }
            // A zero value leaves the kind unchanged. For example, newvalue "5" calls
            // ChangeIdVidObj(5), while "0" or "abc" does nothing here.
            if (value != 0)
            {
                _recordFil.ChangeIdVidObj(value);
            }

            // This step runs even when the value was zero or unparsable. Only BlockChildGvxod
            // stops the child refresh.
            if (!BlockChildGvxod)
            {
                SetChildGVxod();
            }
        }

        /// <summary>
        /// The base call runs first and its result is returned unchanged. The status check reads
        /// GVxod only after the base has handled the passed gVxod, inputService and record.
        /// </summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
		{
			bool FResult = base.SetGVxod(gVxod, inputService, record);
            // Both the current state list (GSost) and the history (GSostHist) are searched. A
            // single entry with code 100213 in either list is enough to set state.
            var state = GVxod.GSost.Any(r => r.IdSostReg.Value == ZvnremKorrStatus) 
                        || GVxod.GSostHist.Any(r => r.IdSostReg.Value == ZvnremKorrStatus);
            if (state)
            {
                // Hiding is one-way: neither method sets IsVisible back to true. A form loaded
                // once with the correction status keeps beneficiaries hidden until IsVisible is
                // set again elsewhere.
                m70001Benefic1.IsVisible = false;
            }
			return FResult;
		}

		/// <summary>
		/// Returns true without checking anything else. Its two jobs are installing the form-level
		/// check and repeating the correction-status hide.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			// Plain assignment replaces whatever ValidateCSR held before, so this_ValidateCSR
			// becomes the only handler.
			ValidateCSR = this_ValidateCSR;
			
            // Same test as in SetGVxod. Repeating it here hides the beneficiary list also on the
            // path that calls AfterSetGVxod.
            var state = GVxod.GSost.Any(r => r.IdSostReg.Value == ZvnremKorrStatus)
                        || GVxod.GSostHist.Any(r => r.IdSostReg.Value == ZvnremKorrStatus);
            if (state)
            {
                m70001Benefic1.IsVisible = false;
            }

			return true;
		}
		
        /// <summary>
        /// Applies three title-page rules in a fixed order and reports a single message. Any broken
        /// rule makes the result Error.
        /// </summary>
        private ValidateRes this_ValidateCSR(out string mes, out bool stopValidate)
        {
            // stopValidate is false on every path, so this check never asks to halt further
            // validation.
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;

            // IP and legal-entity blocks are mutually exclusive: both filled is an error.
            if ((!vxEditRecord1.IsEmpty()) && (!vxEditULFullRmo1.IsEmpty()))
            {
                mes = "Одновременное заполнение на Титульном Листе сведений об ИП и ЮЛ не допускается;";
                result = ValidateRes.Error;
            }

            // This cannot fire together with the rule above, since one block can't be both empty
            // and filled. At most one of the first two rules sets mes.
            if ((vxEditRecord1.IsEmpty()) && (vxEditULFullRmo1.IsEmpty()))
            {
                mes = "Необходимо заполнить сведения на Титульном листе - ИП/ЮЛ;";
                result = ValidateRes.Error;
            }

            // Beneficiaries belong only to the legal-entity case. With IP data present, a
            // non-empty beneficiary list is an error.
            if ((!vxEditRecord1.IsEmpty()) && (!m70001Benefic1M.IsEmpty()))
            {
                // The message is kept from an earlier rule if one fired. For example, IP, legal
                // entity and beneficiaries all filled gives the both-blocks message with result
                // Error.
                if(mes == "")
                {
                    mes = "В случае, если на Титульном листе введены данные по ИП, лист бенефициаров не заполняется;";
                }
                    
                result = ValidateRes.Error;
            }

            // Ok is returned only when exactly one block is filled and, if that block is IP, the
            // beneficiary list is empty.
            return result;
        }
    }
        
    // !- _12FormClsRegion --!
    #endregion
}
