/*
 * Builds the editor tree for a list table of mining-equipment locations and shows or hides its
 * editors according to a status value. The constructor looks up each named platform control with
 * FindControl and wraps it in a typed editor with its caption, mask and record or field binding.
 * It then registers the editor under the same name in its parent's Controls. At top level sit an
 * address, two masked power values and a table of supply points; a hidden record holds a
 * description and a status case. Setting ShowIzm reveals that record, and SetChildGVxod wires the
 * status so that its value decides which editors are visible and which are required.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Адреса инфр.
	///  
	/// 
	/// Адреса расположения технических средств, используемых для целей майнинга в случае,
	///  когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры
	///  
	/// 
	/// 1 Адрес расположения объекта майнинговой инфраструктуры
	/// Адрес расположения объекта майнинговой инфраструктуры
	/// 2 Максимальная мощность технических средств
	/// Максимальная мощность
	///технических средств
	/// 3 Точки поставки электрической энергии, используемые в отношении технических и программно-аппаратных средств, используемых для целей майнинга цифровой валюты
	/// Точки поставки электрической энергии, используемые в отношении технических и программно-аппаратных средств, используемых для целей майнинга цифровой валюты
	/// 3/Точка
	/// 4 Мощность объекта по произв. 
	///электрической энергии
	/// 
	/// Информация об имеющемся  объекте 
	/// Информация об имеющемся 
	///объекте 
	/// 
	/// Причина внесения 
	///сведений
	/// 
	/// 
	/// 
	///</summary>
	public class M80001Infr_: VxEditListTable_
	{

		public VxEditStringMask_ vxEditStringMask2;
		public VxEditRecordTable_ vxEditRecordTable3_1;
		public VxEditTochkaPost_ vxEditTochkaPost1;
		public VxEditStringMask_ vxEditStringMask1;
		public VxEditFIASRmo_ vxEditFIASRmo3;
		public VxEditRecord_ vxEditRecord8;
		public VxEditString_ vxEditString8;
		public VxEditCase_ vxEditCase8;

		/// <summary>
		/// The child editors are built before the table's own properties because the ShowIzm
		/// assignment at the end goes through a setter that dereferences vxEditRecord8 and
		/// vxEditTochkaPost1. Moving that assignment above their creation would throw a
		/// NullReferenceException. When control is null, each ?. chain below short-circuits to
		/// null, so each editor is created with a null platform control.
		/// </summary>
		public M80001Infr_(IValidator control, Validator parent) : base(control, parent) 
		{
			// Bound to PowerOwn and optional. The status handler changes only its visibility and
			// enabled state, never this CanBeEmpty value.
			vxEditStringMask2 = new VxEditStringMask_(control?.FindControl("vxEditStringMask2", true), this)
			{ CSRControlName = "4 Мощность объекта по произв.  электрической энергии", CSRCaptionPoint = "4", CSRCaption = "Мощность объекта по произв. \r\nэлектрической энергии", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask2", Mask = "nnnnnn.nn", CSRRecordFieldName = "PowerOwn", CSRCaptionInvisible = false };
			Controls.Add("vxEditStringMask2", vxEditStringMask2);
			// The table maps to the PointAttach record and numbers its rows through the Num field.
			// It starts optional; status 1 makes it required and status 2 makes it optional again.
			vxEditRecordTable3_1 = new VxEditRecordTable_(control?.FindControl("vxEditRecordTable3_1", true), this)
			{ CSRControlName = "3 Точки поставки электрической энергии, используемые в отношении технических и программно-аппаратных средств, используемых для целей майнинга цифровой валюты", CSRCaptionPoint = "3", CSRCaption = "Точки поставки электрической энергии, используемые в отношении технических и программно-аппаратных средств, используемых для целей майнинга цифровой валюты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "PointAttach", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecordTable3_1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRAutoIncrementField = "Num", CSRCaptionInvisible = false };
			Controls.Add("vxEditRecordTable3_1", vxEditRecordTable3_1);
			// Looked up inside the table's platform control and parented to the table, so it is
			// added to the table's Controls rather than this one's. ShowIzm starts false here and
			// later follows this table's own ShowIzm.
			vxEditTochkaPost1 = new VxEditTochkaPost_(control?.FindControl("vxEditRecordTable3_1", true).FindControl("vxEditTochkaPost1", true), vxEditRecordTable3_1)
			{ CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Точка", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditTochkaPost1", ShowIzm = false, ShowPower = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
			vxEditRecordTable3_1.Controls.Add("vxEditTochkaPost1", vxEditTochkaPost1);
			vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditStringMask1", true), this)
			{ CSRControlName = "2 Максимальная мощность технических средств", CSRCaptionPoint = "2", CSRCaption = "Максимальная мощность\r\nтехнических средств", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask1", Mask = "nnnnnn.nn", CSRRecordFieldName = "Power", CSRCaptionInvisible = false };
			Controls.Add("vxEditStringMask1", vxEditStringMask1);
			// Address editor bound to AdrObj. It is required from the start until a status of 2
			// relaxes it.
			vxEditFIASRmo3 = new VxEditFIASRmo_(control?.FindControl("vxEditFIASRmo3", true), this)
			{ CSRControlName = "1 Адрес расположения объекта майнинговой инфраструктуры", CSRCaptionPoint = "1", CSRCaption = "Адрес расположения объекта майнинговой инфраструктуры", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "AdrObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFIASRmo3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
			Controls.Add("vxEditFIASRmo3", vxEditFIASRmo3);
			// Starts hidden. Only the ShowIzm setter makes it visible, and its two children are
			// what the status logic reads and toggles.
			vxEditRecord8 = new VxEditRecord_(control?.FindControl("vxEditRecord8", true), this)
			{ CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord8", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
			Controls.Add("vxEditRecord8", vxEditRecord8);
			vxEditString8 = new VxEditString_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditString8", true), vxEditRecord8)
			{ CSRControlName = " Информация об имеющемся  объекте ", CSRCaptionPoint = "", CSRCaption = "Информация об имеющемся \r\nобъекте ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString8", CSRRecordFieldName = "DescObjBef", CSRCaptionInvisible = false };
			vxEditRecord8.Controls.Add("vxEditString8", vxEditString8);
			// The status case writes IdStatus, and its integer value is what
			// vxEditCase8_ValueChanged switches on.
			vxEditCase8 = new VxEditCase_(control?.FindControl("vxEditRecord8", true).FindControl("vxEditCase8", true), vxEditRecord8)
			{ CSRControlName = " Причина внесения  сведений", CSRCaptionPoint = "", CSRCaption = "Причина внесения \r\nсведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase8", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false };
			vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);

			CSRControlName = "Адреса инфр.";

			CSRCaptionPoint = "";

			CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры";

			// The table itself binds to MiningInf with record type CSRObjectOperator; its children
			// carry only their own record or field names.
			CSRRecordType = "CSRObjectOperator";

			CSRRecordFilterByParent = false;

			CSRRecordFilterByParent2 = false;

			CSRRecordFilterField = "";

			CSRRecordFilterField2 = "";

			CSRRecordFilterValue = 0;

			CSRRecordFilterValue1 = 0;

			CSRRecordFilterValue2 = "";

			CSRRecordName = "MiningInf";

			CSRScipGVxod = false;

			IsVisible = true;

			CSRSkipValidate = false;

			CanBeEmpty = false;

			Enabled = true;

			Name = "M80001Infr";

			// Assigned through the property rather than the backing field, so SetControlProperty
			// runs and false is pushed to the status record and the supply-point editor.
			this.ShowIzm = false;

			VxInfo = "";

			VxForm = " Форма Р80001";

			VxList = "Адреса инфр.";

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
				// The platform control is updated first, then the cached flag that the getter and
				// the status handler read.
				SetControlProperty("ShowIzm", value);
				_ShowIzm = value;
				// The status record is visible and enabled only while ShowIzm is true, and the
				// supply-point editor gets the same flag. The status layout is not recomputed
				// here: turning ShowIzm on leaves the data editors as they were until the status
				// changes or SetChildGVxod runs again.
				vxEditRecord8.IsVisibleEnabled = value;
				vxEditTochkaPost1.ShowIzm = value;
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
			// With ShowIzm false, the editors keep whatever state the constructor or an earlier
			// call left them in.
			if (vxEditCase8 != null && vxEditCase8.Field != null && ShowIzm)
			{
				// For example, status 2 shows the description and all four data editors but lets
				// the address and the table stay empty. Status 3 shows the description and hides
				// the four data editors. Any value other than 1, 2 or 3 hides all of them.
				switch (vxEditCase8.Field.AsInt)
				{
					case 1:
						vxEditString8.IsVisible = false;
						vxEditStringMask1.IsVisibleEnabled = true;
						vxEditStringMask2.IsVisibleEnabled = true;
						vxEditFIASRmo3.IsVisibleEnabled = true;
						// Only cases 1 and 2 set CanBeEmpty. After moving from 1 to 3, the address
						// and the table stay marked as required while hidden and disabled.
						vxEditFIASRmo3.CanBeEmpty = false;
						vxEditRecordTable3_1.IsVisibleEnabled = true;
						vxEditRecordTable3_1.CanBeEmpty = false;
						break;
					case 2:
						vxEditString8.IsVisible = true;
						vxEditStringMask1.IsVisibleEnabled = true;
						vxEditStringMask2.IsVisibleEnabled = true;
						vxEditFIASRmo3.IsVisibleEnabled = true;
						vxEditFIASRmo3.CanBeEmpty = true;
						vxEditRecordTable3_1.IsVisibleEnabled = true;
						vxEditRecordTable3_1.CanBeEmpty = true;
						break;
					case 3:
						vxEditString8.IsVisible = true;
						vxEditStringMask1.IsVisibleEnabled = false;
						vxEditStringMask2.IsVisibleEnabled = false;
						vxEditFIASRmo3.IsVisibleEnabled = false;
						vxEditRecordTable3_1.IsVisibleEnabled = false;
						break;
					default:
						vxEditString8.IsVisible = false;
						vxEditStringMask1.IsVisibleEnabled = false;
						vxEditStringMask2.IsVisibleEnabled = false;
						vxEditFIASRmo3.IsVisibleEnabled = false;
						vxEditRecordTable3_1.IsVisibleEnabled = false;
						break;
				}
			}
		}
	}
}
