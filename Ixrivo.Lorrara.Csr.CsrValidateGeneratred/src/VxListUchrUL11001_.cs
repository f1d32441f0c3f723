/*
 * Builds and validates one list page of founder records where the founder is a legal entity. The
 * constructor creates the child edit controls, pairs each with the same-named control found under
 * the supplied control, and sets the list's own record binding and filter. The case control
 * vxEditCase5 decides which of two sub-blocks, vxEditSvedULEGRUL161 or vxEditRecord1, is expanded
 * and required; SetChildGVxod wires up its handler and runs it once. AfterSetGVxod attaches two
 * field validators, and AfterValidate loads the OKOPF12 code into Opf, which those validators read
 * on later passes.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// A list table whose child controls are all created in the constructor; the form-dependent
	/// captions change afterwards only through the WhatForm setter.
	/// </summary>
	public class VxListUchrUL11001_ : VxEditListTable_
	{
		public vxEditClosedSved_ vxEditClosedSved1;
		public VxEditText_ vxEditText3;
		public VxCapitalPartUL_ vxCapitalPartUL1;
		public VxEditRecord_ vxEditRecord1;
		public VxEditRecord_ vxEditRecord3;
		public VxEditString_ vxEditString4;
		public VxEditString_ vxEditString1;
		public VxEditStringSprKode_ vxEditStringSprKode1;
		public VxEditText_ vxEditText1;
		public VxEditText_ vxEditText2;
		public VxEditStringMask_ vxEditStringMask3;
		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL161;
		public VxEditCase_ vxEditCase5;
		/// <summary>
		/// OKOPF12 code of the entity, written only by AfterValidate; both field validators treat 0
		/// as "not known yet" and then skip their OPF checks.
		/// </summary>
		private long Opf = 0;
		/// <summary>
		/// Backing value for WhatForm; the setter writes it after passing the value to
		/// SetControlProperty.
		/// </summary>
		private int _WhatForm;
		/// <summary>
		/// control may be null; every child then gets a null counterpart instead of one found by
		/// name, and the property settings still apply.
		/// </summary>
		public VxListUchrUL11001_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Validator parent)
		    :base(control,parent)
		{
			// Each top-level child gets a recursive FindControl lookup by its own name and this
			// list as parent, and is registered in Controls under that same name.
			vxEditClosedSved1 = new vxEditClosedSved_(control != null ? control.FindControl("vxEditClosedSved1",true):null, this){CSRControlName = "5 lCaption", CSRCaptionPoint = "5", CSRCaption = "lCaption", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditClosedSved1",vxEditClosedSved1);
			vxEditText3 = new VxEditText_(control != null ? control.FindControl("vxEditText3",true):null, this){CSRControlName = "4 Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной  ответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру  этой доли)", CSRCaptionPoint = "4", CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной \r\nответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру \r\nэтой доли)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolyaPrav", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText3", CSRRecordFieldName = "PravDescr", CSRCaptionInvisible = false};
			Controls.Add("vxEditText3",vxEditText3);
			vxCapitalPartUL1 = new VxCapitalPartUL_(control != null ? control.FindControl("vxCapitalPartUL1",true):null, this){CSRControlName = "3 Доля учредителя в уставном/складочном капитале, уставном/паевом фонде", CSRCaptionPoint = "3", CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolya", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxCapitalPartUL1", CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью (в процентах либо в виде простой дроби) ", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxCapitalPartUL1",vxCapitalPartUL1);
			// vxEditRecord1 must be created before vxEditText1, vxEditText2, vxEditStringMask3 and
			// vxEditRecord3, because they take it as their parent and are added to its Controls,
			// not to this list's.
			vxEditRecord1 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord1",true):null, this){CSRControlName = "2 Учредителем является иностранное юридическое лицо", CSRCaptionPoint = "2", CSRCaption = "Учредителем является иностранное юридическое лицо", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "IULObj.IUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord1",vxEditRecord1);
			// The lookup chains through the vxEditRecord1 control first, so a nested control is
			// found only inside its container's subtree.
			vxEditRecord3 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord1",true).FindControl("vxEditRecord3",true):null, vxEditRecord1){CSRControlName = "Cведения о регистрации в стране происхождения", CSRCaptionPoint = "", CSRCaption = "Cведения о регистрации в стране происхождения", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditRecord3",vxEditRecord3);
			// vxEditRecord3 is the second nesting level; its three children go into
			// vxEditRecord3.Controls and are found via the vxEditRecord3 control.
			vxEditString4 = new VxEditString_(control != null ? control.FindControl("vxEditRecord3",true).FindControl("vxEditString4",true):null, vxEditRecord3){CSRControlName = " Код налогоплательщика  в стране происхождения  или аналог (при наличии) ", CSRCaptionPoint = "", CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString4", CSRRecordFieldName = "KodNP", CSRCaptionInvisible = false};
			vxEditRecord3.Controls.Add("vxEditString4",vxEditString4);
			vxEditString1 = new VxEditString_(control != null ? control.FindControl("vxEditRecord3",true).FindControl("vxEditString1",true):null, vxEditRecord3){CSRControlName = " Регистрационный номер", CSRCaptionPoint = "", CSRCaption = "Регистрационный номер", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "RegNum", CSRCaptionInvisible = false};
			vxEditRecord3.Controls.Add("vxEditString1",vxEditString1);
			vxEditStringSprKode1 = new VxEditStringSprKode_(control != null ? control.FindControl("vxEditRecord3",true).FindControl("vxEditStringSprKode1",true):null, vxEditRecord3){CSRControlName = " Страна происхождения", CSRCaptionPoint = "", CSRCaption = "Страна происхождения", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringSprKode1", CSRDictKodeField = "Kod", CSRDictNoAutoLoad = false, CSRRecordFieldName = "IdOKSM", CSRCaptionInvisible = false};
			vxEditRecord3.Controls.Add("vxEditStringSprKode1",vxEditStringSprKode1);
			vxEditText1 = new VxEditText_(control != null ? control.FindControl("vxEditRecord1",true).FindControl("vxEditText1",true):null, vxEditRecord1){CSRControlName = " В латинской транскрипции", CSRCaptionPoint = "", CSRCaption = "В латинской транскрипции", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText1", CSRRecordFieldName = "NameLat", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditText1",vxEditText1);
			vxEditText2 = new VxEditText_(control != null ? control.FindControl("vxEditRecord1",true).FindControl("vxEditText2",true):null, vxEditRecord1){CSRControlName = " Полное наименование в русской транскрипции", CSRCaptionPoint = "", CSRCaption = "Полное наименование\r\nв русской транскрипции", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText2", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditText2",vxEditText2);
			// The mask holds ten n placeholders and is bound to the INN field; the control may
			// stay empty.
			vxEditStringMask3 = new VxEditStringMask_(control != null ? control.FindControl("vxEditRecord1",true).FindControl("vxEditStringMask3",true):null, vxEditRecord1){CSRControlName = " ИНН (при наличии)", CSRCaptionPoint = "", CSRCaption = "ИНН (при наличии)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask3", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditStringMask3",vxEditStringMask3);
			vxEditSvedULEGRUL161 = new VxEditSvedULEGRUL_(control != null ? control.FindControl("vxEditSvedULEGRUL161",true):null, this){CSRControlName = "1 Учредителем является российское юридическое лицо", CSRCaptionPoint = "1", CSRCaption = "Учредителем является российское юридическое лицо", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSvedULEGRUL161", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditSvedULEGRUL161",vxEditSvedULEGRUL161);
			// The case control is bound to IdVidObj, the same field the list filters on below, and
			// its value selects the switch branch in vxEditCase5_BeforeValueChanged.
			vxEditCase5 = new VxEditCase_(control != null ? control.FindControl("vxEditCase5",true):null, this){CSRControlName = "    ", CSRCaptionPoint = " ", CSRCaption = "  ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase5", CSRRecordFieldName = "IdVidObj", CSRCaptionInvisible = false};
			Controls.Add("vxEditCase5",vxEditCase5);
			CSRControlName = "lVxList Лист В";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения об учредителе – юридическом лице";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			// The records shown are filtered on IdVidObj, and the filter string "1|2" lists the
			// same two values that vxEditCase5_BeforeValueChanged handles as separate cases.
			CSRRecordFilterField = "IdVidObj";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 1;
			CSRRecordFilterValue2 = "1|2";
			CSRRecordName = "Uchr";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxListUchrUL11001";
			// This goes through the setter. With 0 no branch matches, so the captions set in the
			// initializers above stay; it must come after the children exist, because other values
			// write to them.
			WhatForm = 0;
			// Num is named as the auto-increment field for the records in this list.
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "lVxList Лист В";
			CaptionPointStart = 0;
		}
		
		#region SetChildGVxod
		/// <summary>
		/// Attaches the case handler, then runs it once with null so the expand and required state
		/// matches the IdVidObj already stored in the record, and only then runs the base logic.
		/// </summary>
		public override bool SetChildGVxod()
		{
			{
				vxEditCase5.BeforeValueChanged = this.vxEditCase5_BeforeValueChanged;
				// The handler calls SetChildGVxod at its end unless BlockChildGvxod is set; the
				// flag stops that call from recursing back here.
				this.BlockChildGvxod = true;
				// Passing null makes the handler read IdVidObj from the record and skip its Clear
				// calls, so applying the layout never erases entered data.
				this.vxEditCase5_BeforeValueChanged(null);
				this.BlockChildGvxod = false;
			}
			return base.SetChildGVxod();
		}
		
		#endregion SetChildGVxod
		#region WhatForm
		/// <summary>
		/// Используется для установки WhatForm.
		/// </summary>
		[ValidatorProperty()]
		public int WhatForm
		{
			get { return _WhatForm; }
			set
			{
				// The property is passed to SetControlProperty before the local branch logic runs.
				SetControlProperty("WhatForm", value);
				_WhatForm = value;
				// Only 11001, 12016, 18002, 17001 and 18003 change anything; any other value
				// leaves the captions and visibility as they already are.
				if (_WhatForm == 11001)
				{
					vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
					vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
					vxEditRecord1.CSRCaption = "Учредителем является иностранное юридическое лицо";
					vxEditSvedULEGRUL161.CSRCaption = "Учредителем является российское юридическое лицо";
					vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
				}
				else
				if (_WhatForm == 12016)
				{
					vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном/паевом фонде";
					vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
					vxEditRecord1.CSRCaption = "Участником/учредителем является иностранное юридическое лицо";
					vxEditSvedULEGRUL161.CSRCaption = "Участником/учредителем является российское юридическое лицо";
					vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
				}
				else
				if (_WhatForm == 18002)
				{
					vxCapitalPartUL1.CSRCaption = "Доля участника в уставном капитале";
					vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
					vxEditRecord1.CSRCaption = "Участником/учредителем является иностранное юридическое лицо";
					vxEditSvedULEGRUL161.CSRCaption = "Участником/учредителем является российское юридическое лицо";
					vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
				}
				else
				if (_WhatForm == 17001)
				{
					// Nothing in this setter sets these two controls visible again, so after 17001
					// a later value of WhatForm still leaves them hidden.
					vxEditClosedSved1.IsVisible = false;
					vxEditText3.IsVisible = false;
				}
				else
				if (_WhatForm == 18003)
				{
					vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном/паевом фонде";
					vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
					vxEditRecord1.CSRCaption = "Участником является иностранное юридическое лицо";
					vxEditSvedULEGRUL161.CSRCaption = "Участником является российское юридическое лицо";
					vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике";
				}

			}
		}
		#endregion WhatForm
		#region ValidateCSR
		/// <summary>
		/// Checks the capital-share block against Opf: if IsNeCom(Opf) holds, the block must be
		/// empty, otherwise it must be filled; either violation returns Error with a message.
		/// stopValidate is always false.
		/// </summary>
		ValidateRes vxCapitalPartUL1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes res = ValidateRes.Ok;
			{
				// Before AfterValidate has set Opf, this check is skipped and the result is Ok
				// whatever the block holds.
				if (Opf != 0)
				{
					if (BasicChecks.IsNeCom(Opf) && !vxCapitalPartUL1.IsEmpty())
					{
						mes = "Для данной ОПФ пункт не заполняется;";
						res = ValidateRes.Error;
					}
					else
					if (!BasicChecks.IsNeCom(Opf) && vxCapitalPartUL1.IsEmpty())
					{
						mes = "Для данной ОПФ пункт должен быть заполнен;";
						res = ValidateRes.Error;
					}
				}
			}
			return res;
		}
		
		#endregion ValidateCSR
		
		#region ValidateCSR
		#region AfterSetGVxod
		/// <summary>
		/// The two custom validators are attached only if the base step succeeds; if it returns
		/// false, this returns false and the fields keep whatever validators they had.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if(!base.AfterSetGVxod()) return false;
			vxEditText3.ValidateCSR = this.vxEditText3_ValidateCSR;
			vxCapitalPartUL1.ValidateCSR = this.vxCapitalPartUL1_ValidateCSR;
			return true;
		}
		#endregion AfterSetGVxod
		#region vxEditText3_ValidateCSR
		/// <summary>
		/// The share-rights text must stay empty in two cases; if it holds text in either case, the
		/// result is Error. Otherwise, including when the text is empty, the result is Ok.
		/// </summary>
		ValidateRes vxEditText3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			CSRObjectUL ul = GetUL();
			ValidateRes res = ValidateRes.Ok;
			{
				// Because && binds tighter than ||, the test is (known Opf that is not OOO) or (an
				// entity with no CharterCorp row of IdType 1). For example, Opf = 0 with an entity
				// that has no CharterCorp rows still restricts the field, since Any on an empty
				// list is false.
				if (Opf != 0 && !BasicChecks.IsOOO(Opf) || (ul != null && !ul.CharterCorp.Any(r => r.IdType.Value == 1)))
				{
					if (!vxEditText3.IsEmpty())
					{
						mes = "Не заполняется, если ЮЛ не является ООО, а также если на вкладке Форма в п.10 отсутствует отметка о наличии корпоративного договора, определяющего объем правомочий участников хозяйственного общества непропорционально размерам принадлежащих им долей в уставном капитале хозяйственного общества";
						res = ValidateRes.Error;
					}
				}
			}
			return res;
		}
		
		#endregion vxEditText3_ValidateCSR
		#endregion
		#region CaseClear
		/// <summary>
		/// Runs before the case value changes, and also with null from SetChildGVxod. It updates
		/// the record's IdVidObj and sets which sub-block is expanded, required and cleared.
		/// </summary>
		void vxEditCase5_BeforeValueChanged(string newvalue)
		{
			RecordUchr rec = Record as RecordUchr;
			// If the bound record is not a RecordUchr, nothing is changed and SetChildGVxod is not
			// called.
			if (rec == null) return;
			int idt=0;
			// A value that does not parse leaves idt at 0, so the record is not changed. For
			// example, "abc" is not stored and falls through to the default case.
			if (!string.IsNullOrEmpty(newvalue))
				int.TryParse(newvalue, out idt);
			if (idt != 0)
				rec.ChangeIdVidObj(idt);
			// For null or empty input the stored IdVidObj is used. For example, null with a stored
			// 2 expands the foreign-entity block without clearing anything.
			if (string.IsNullOrEmpty(newvalue))
				idt = (int)rec.IdVidObj.AsInt; 
			switch (idt)
			{
				case 1: // Учредителем является российское юридическое лицо
					vxEditRecord1.Colapsed = true;
					vxEditSvedULEGRUL161.Colapsed = false;
					vxEditSvedULEGRUL161.CanBeEmpty = false;
					vxEditRecord1.CanBeEmpty = true;
					// The Clear runs for any non-null input, including an empty string. For
					// example, "1" stores 1, expands the Russian block and clears the foreign
					// block's data.
					if (null != newvalue)
						vxEditRecord1.Clear();
					break;
				case 2: // Учредителем является иностранное юридическое лицо
					vxEditRecord1.Colapsed = false;
					vxEditSvedULEGRUL161.Colapsed = true;
					vxEditSvedULEGRUL161.CanBeEmpty = true;
					vxEditRecord1.CanBeEmpty = false;
					if (null != newvalue)
						vxEditSvedULEGRUL161.Clear();
					break;
				// Any other code, including 0, collapses both blocks and leaves their CanBeEmpty
				// flags as they were.
				default:
					vxEditRecord1.Colapsed = true;
					vxEditSvedULEGRUL161.Colapsed = true;
					break;
			}
			// Reapplies child GVxod settings after the switch; it is skipped while SetChildGVxod
			// itself is driving this call.
			if(!BlockChildGvxod) SetChildGVxod();
		}
		#endregion CaseClear
		#region ValidateCSR
		#region AfterValidate
		/// <summary>
		/// Takes the base result, refreshes Opf from the entity, and adds an error when the OPF
		/// dictionary says founder legal entities are not allowed. The final result and message are
		/// stored through SetValidateRes.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			ValidateRes ret = ValidateRes.Ok;
			string s = "";
			// The base result is kept unless the OPF check fails, so a base Error survives with an
			// empty message s.
			ret = base.AfterValidate();
			CSRObjectUL ul = GetUL();
			if (ul != null)
			{
				// The OKOPF12 of the first NameUL entry takes precedence; the entity's own OKOPF12
				// is used only when NameUL is empty.
				if (ul.NameUL.Any())
					Opf = ul.NameUL[0].OKOPF12.Value;
				else
					Opf = ul.OKOPF12.Value;
				// When the dictionary has no record for this key, no error is raised here.
				RecordSpProv_OPF_Uchr opf = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
				// An empty Count_Uchr_UL in the dictionary record is treated as "this list is not
				// filled for the OPF", so any use of the list is reported as an Error.
				if (opf != null && opf.Count_Uchr_UL.IsEmpty())
				{
					s = "Для выбранной ОПФ Лист Учредители ЮЛ не заполняется";
					ret = ValidateRes.Error;
				}
			}
			// This runs whether or not an entity was found; with no entity, Opf keeps its previous
			// value and the base result is stored as is.
			SetValidateRes(ret, s);
			return ret;
		}
		#endregion AfterValidate
		#endregion ValidateCSR
	}
}
