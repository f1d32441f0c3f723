/*
 * Builds the editor tree for a list table describing an operator through an entrepreneur record, a
 * legal-entity record and a power value, and shows or hides those editors according to a status
 * value. The constructor looks up each named platform control with FindControl and wraps it in a
 * typed editor with caption, mask and field binding. It registers each top-level editor in this
 * table's Controls and each record field in its record's own Controls. A hidden record holds a
 * description and a status case. Setting ShowIzm reveals that record, and SetChildGVxod wires the
 * status so its value decides which of the three groups are visible and enabled.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Оператор
	///  
	/// 
	/// Адреса расположения технических средств, используемых для целей майнинга в случае,
	///  когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры
	///  
	/// 
	/// 3 Сведения об индивидуальном предпринимателе
	/// Сведения об индивидуальном предпринимателе
	/// Адрес электронной почты
	/// 
	///Фамилия, Имя, Отчество физического лица
	/// 
	/// ИНН
	/// 
	/// ОГРНИП
	/// 2 Сведения о юридическом лице
	/// Сведения о юридическом лице
	/// Адрес электронной почты
	/// 
	/// Наименованию ЮЛ сокр
	/// 
	/// Наименованию ЮЛ
	/// 
	/// ИНН
	/// 
	/// ОГРН
	/// 1 Мощность
	/// Мощность
	/// 
	/// Информация об имеющемся  объекте 
	/// Информация об имеющемся 
	///объекте 
	///Причина внесения 
	///сведений
	/// 
	/// 
	/// 
	///</summary>
	public class M80001Miner_: VxEditListTable_
	{

		/// <summary>
		/// In this table vxEditString8 is the entrepreneur's e-mail field and the description is
		/// vxEditString2. The status handler works only with vxEditRecord5, vxEditRecord6,
		/// vxEditString1 and vxEditString2.
		/// </summary>
		public VxEditRecord_ vxEditRecord6;
		public VxEditString_ vxEditString8;
		public VxEditFIO_ vxEditFIO2;
		public VxEditStringMask_ vxEditStringMask9;
		public VxEditStringMask_ vxEditStringMask8;
		public VxEditRecord_ vxEditRecord5;
		public VxEditString_ vxEditString5;
		public VxEditString_ vxEditString6;
		public VxEditString_ vxEditString7;
		public VxEditStringMask_ vxEditStringMask7;
		public VxEditStringMask_ vxEditStringMask6;
		public VxEditString_ vxEditString1;
		public VxEditRecord_ vxEditRecord8;
		public VxEditString_ vxEditString2;
		public VxEditCase_ vxEditCase8;

		/// <summary>
		/// Each record is created and added before its fields, because each field's constructor
		/// takes the record as parent and its lookup starts from the record's platform control.
		/// ShowIzm is assigned last because its setter dereferences vxEditRecord8. A null control
		/// makes each ?. chain yield null, so each editor is created with a null platform control.
		/// </summary>
		public M80001Miner_(IValidator control, Validator parent) : base(control, parent) 
		{
			// Entrepreneur block bound to IPObj. It is collapsible, starts expanded and is
			// optional as a whole, while its name, INN and OGRNIP fields inside are each marked
			// required.
			vxEditRecord6 = new VxEditRecord_(control?.FindControl("vxEditRecord6", true), this)
			{ CSRControlName = "3 Сведения об индивидуальном предпринимателе", CSRCaptionPoint = "3", CSRCaption = "Сведения об индивидуальном предпринимателе", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "IPObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord6", Colapsable = true, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
			Controls.Add("vxEditRecord6", vxEditRecord6);
			// Bound to Email and hidden from the start; nothing in this class makes it visible.
			vxEditString8 = new VxEditString_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditString8", true), vxEditRecord6)
			{ CSRControlName = " Адрес электронной почты", CSRCaptionPoint = "", CSRCaption = "Адрес электронной почты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString8", CSRRecordFieldName = "Email", CSRCaptionInvisible = false };
			vxEditRecord6.Controls.Add("vxEditString8", vxEditString8);
			// The name editor is parented to vxEditRecord6 and added to that record's Controls, so
			// it follows the record when the status handler hides or shows the block.
			vxEditFIO2 = new VxEditFIO_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditFIO2", true), vxEditRecord6)
			{ CSRControlName = "Фамилия, Имя, Отчество физического лица", CSRCaptionPoint = "", CSRCaption = "Фамилия, Имя, Отчество физического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFIO2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
			vxEditRecord6.Controls.Add("vxEditFIO2", vxEditFIO2);
			// The INN mask here has twelve n positions, two more than the legal-entity INN mask.
			// Both editors bind to the field name INN, but inside different records, IPObj and
			// ULObj.
			vxEditStringMask9 = new VxEditStringMask_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditStringMask9", true), vxEditRecord6)
			{ CSRControlName = " ИНН", CSRCaptionPoint = "", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask9", Mask = "nnnnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false };
			vxEditRecord6.Controls.Add("vxEditStringMask9", vxEditStringMask9);
			// The OGRNIP mask has fifteen n positions, against thirteen for the legal-entity OGRN,
			// and binds to OGRNIP inside IPObj.
			vxEditStringMask8 = new VxEditStringMask_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditStringMask8", true), vxEditRecord6)
			{ CSRControlName = " ОГРНИП", CSRCaptionPoint = "", CSRCaption = "ОГРНИП", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask8", Mask = "nnnnnnnnnnnnnnn", CSRRecordFieldName = "OGRNIP", CSRCaptionInvisible = false };
			vxEditRecord6.Controls.Add("vxEditStringMask8", vxEditStringMask8);
			// Legal-entity block bound to ULObj. Like vxEditRecord6, it is collapsible and
			// optional as a whole, with a required INN and OGRN inside.
			vxEditRecord5 = new VxEditRecord_(control?.FindControl("vxEditRecord5", true), this)
			{ CSRControlName = "2 Сведения о юридическом лице", CSRCaptionPoint = "2", CSRCaption = "Сведения о юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord5", Colapsable = true, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
			Controls.Add("vxEditRecord5", vxEditRecord5);
			// Also bound to Email and hidden from the start, matching the entrepreneur e-mail.
			vxEditString5 = new VxEditString_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditString5", true), vxEditRecord5)
			{ CSRControlName = " Адрес электронной почты", CSRCaptionPoint = "", CSRCaption = "Адрес электронной почты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString5", CSRRecordFieldName = "Email", CSRCaptionInvisible = false };
			vxEditRecord5.Controls.Add("vxEditString5", vxEditString5);
			// The short and full names, bound to NameC and NameP, are both optional, unlike the
			// required INN and OGRN in the same record.
			vxEditString6 = new VxEditString_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditString6", true), vxEditRecord5)
			{ CSRControlName = " Наименованию ЮЛ сокр", CSRCaptionPoint = "", CSRCaption = "Наименованию ЮЛ сокр", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString6", CSRRecordFieldName = "NameC", CSRCaptionInvisible = false };
			vxEditRecord5.Controls.Add("vxEditString6", vxEditString6);
			vxEditString7 = new VxEditString_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditString7", true), vxEditRecord5)
			{ CSRControlName = " Наименованию ЮЛ", CSRCaptionPoint = "", CSRCaption = "Наименованию ЮЛ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString7", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false };
			vxEditRecord5.Controls.Add("vxEditString7", vxEditString7);
			// The legal-entity INN mask has ten n positions.
			vxEditStringMask7 = new VxEditStringMask_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditStringMask7", true), vxEditRecord5)
			{ CSRControlName = " ИНН", CSRCaptionPoint = "", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask7", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false };
			vxEditRecord5.Controls.Add("vxEditStringMask7", vxEditStringMask7);
			vxEditStringMask6 = new VxEditStringMask_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditStringMask6", true), vxEditRecord5)
			{ CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringMask6", Mask = "nnnnnnnnnnnnn", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false };
			vxEditRecord5.Controls.Add("vxEditStringMask6", vxEditStringMask6);
			// Power is a plain string editor here, bound to Power and required. The status handler
			// can hide and disable it but never relaxes its CanBeEmpty.
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1", true), this)
			{ CSRControlName = "1 Мощность", CSRCaptionPoint = "1", CSRCaption = "Мощность", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "Power", CSRCaptionInvisible = false };
			Controls.Add("vxEditString1", vxEditString1);
			// Starts hidden; only the ShowIzm setter shows it, together with its description and
			// status children.
			vxEditRecord8 = new VxEditRecord_(control?.FindControl("vxEditRecord8", true), this)
			{ CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord8", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
			Controls.Add("vxEditRecord8", vxEditRecord8);
			// The description is bound to DescObjBef and is optional. It is the only editor whose
			// IsVisible, rather than IsVisibleEnabled, the status handler sets.
			vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditString2", true), vxEditRecord8)
			{ CSRControlName = " Информация об имеющемся  объекте ", CSRCaptionPoint = "", CSRCaption = "Информация об имеющемся \r\nобъекте ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString2", CSRRecordFieldName = "DescObjBef", CSRCaptionInvisible = false };
			vxEditRecord8.Controls.Add("vxEditString2", vxEditString2);
			// The status case writes IdStatus and is required inside its record; its integer value
			// is what vxEditCase8_ValueChanged switches on.
			vxEditCase8 = new VxEditCase_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditCase8", true), vxEditRecord8)
			{ CSRControlName = " Причина внесения  сведений", CSRCaptionPoint = "", CSRCaption = "Причина внесения \r\nсведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase8", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false };
			vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);

			CSRControlName = "Оператор";

			CSRCaptionPoint = "";

			CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры";

			CSRRecordType = "CSRObjectOperator";

			CSRRecordFilterByParent = false;

			CSRRecordFilterByParent2 = false;

			CSRRecordFilterField = "";

			CSRRecordFilterField2 = "";

			CSRRecordFilterValue = 0;

			CSRRecordFilterValue1 = 0;

			CSRRecordFilterValue2 = "";

			// The table binds to Miner with record type CSRObjectOperator; its children carry only
			// their own record or field names.
			CSRRecordName = "Miner";

			CSRScipGVxod = false;

			IsVisible = true;

			CSRSkipValidate = false;

			CanBeEmpty = false;

			Enabled = true;

			Name = "M80001Miner";

			// Assigned through the property so that SetControlProperty runs and vxEditRecord8 is
			// hidden and disabled. This line must stay after vxEditRecord8 is created.
			this.ShowIzm = false;

			VxInfo = "";

			VxForm = " Форма Р11001";

			VxList = "Оператор";

			CaptionPointStart = 0;

		}


		bool _ShowIzm;
		[ValidatorProperty()]
		public bool ShowIzm
		{
			get
			{
				return _ShowIzm;
			}
			set
			{
				// The platform control is updated before the cached flag that the getter and the
				// status handler read.
				SetControlProperty("ShowIzm", value);
				_ShowIzm = value;
				// Only the status record is toggled; no child editor receives the flag. The status
				// layout is not reapplied, so turning ShowIzm on leaves the three groups as they
				// were until the status changes or SetChildGVxod runs again.
				vxEditRecord8.IsVisibleEnabled = value;
			}
		}


		public override bool SetChildGVxod()
		{
			var ret = base.SetChildGVxod();
			// The handler is assigned with =, not added with +=.
			vxEditCase8.ValueChanged = new ValueChangedHandler(vxEditCase8_ValueChanged);
			// Calling the handler once with a null sender applies the layout for the status
			// already loaded, since no change event has fired yet.
			vxEditCase8_ValueChanged(null);
			return ret;
		}

		/// <summary>
		/// sender is never read, which is why the direct call with null works.
		/// </summary>
		void vxEditCase8_ValueChanged(object sender)
		{
			// Nothing changes unless the status editor and its Field exist and ShowIzm is true.
			// With ShowIzm false, the groups keep whatever state they had before.
			if (vxEditCase8 != null && vxEditCase8.Field != null && ShowIzm)
			{
				// For example, status 2 shows the description together with both records and the
				// power field, and status 3 shows only the description. Any value outside 1 to 3
				// hides all four. This switch never touches CanBeEmpty, so required fields keep
				// their flags whether shown or hidden.
				switch (vxEditCase8.Field.AsInt)
				{
					// Status 1 matches status 2 except that the description stays hidden.
					case 1:
						vxEditString2.IsVisible = false;
						vxEditRecord5.IsVisibleEnabled = true;
						vxEditString1.IsVisibleEnabled = true;
						vxEditRecord6.IsVisibleEnabled = true;
						break;
					case 2:
						vxEditString2.IsVisible = true;
						vxEditRecord5.IsVisibleEnabled = true;
						vxEditString1.IsVisibleEnabled = true;
						vxEditRecord6.IsVisibleEnabled = true;
						break;
					// Status 3 hides and disables both records and the power field, leaving the
					// description as the only visible input besides the status itself.
					case 3:
						vxEditString2.IsVisible = true;
						vxEditRecord5.IsVisibleEnabled = false;
						vxEditString1.IsVisibleEnabled = false;
						vxEditRecord6.IsVisibleEnabled = false;
						break;
					default:
						vxEditString2.IsVisible = false;
						vxEditRecord5.IsVisibleEnabled = false;
						vxEditString1.IsVisibleEnabled = false;
						vxEditRecord6.IsVisibleEnabled = false;
						break;
				}
			}
		}
	}
}
