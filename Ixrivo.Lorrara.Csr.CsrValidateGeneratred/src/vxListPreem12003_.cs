/*
 * Validates the repeated sheet А entries for a legal entity being reorganised. Each entry has four
 * blocks: registry details, a type selector for the state after reorganisation, the ГРН of the
 * reorganisation record, and an access status. Binding wires a BeforeValueChanged handler on the
 * type selector; the handler changes the record's object type and rebinds the children. After
 * binding, a validation hook on that selector checks the chosen type against the reorganisation
 * form in GVxod.IdVidReg. AfterValidate then uses the same form code and the PrzPPDGR flag to
 * show, hide, clear or require blocks 2, 3 and 4, and it passes all warnings together to
 * SetValidateRes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Множественный блок Лист А уведомления<br/>
	/// Раздел реквизитного контроля: Сведения о реорганизуемом юридическом лице
	/// </summary>
	public class vxListPreem12003_ : VxEditListTable_
	{
		/// <summary>
		/// This is the result used when no check raises a warning; both validation paths start from
		/// it.
		/// </summary>
		private const ValidateRes NormalValidateRes = ValidateRes.Ok;
		///<summary>Блок контроля: ][Доступ к сведениям о том, что юридическое лицо находится в процессе реорганизации][/4]</summary>
		public VxEditRecord_ vxEditRecord4;
		///<summary>Поле: [ /|vxEditRecord4] //IdStatus</summary>
		public VxEditCase_ vxEditCase4;
		///<summary>Блок контроля: ][Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, что юридическое лицо
		///находится в процессе реорганизации 
		///][/3]</summary>
		public VxEditRecord_ vxEditRecord3;
		///<summary>Строка: [ ГРН/|vxEditRecord3] //Grn12003</summary>
		public VxEditStringMask_ vxEditStringMask3;
		///<summary>Строка: [ (для значений 2 и 3 пункта 1 настоящего уведомления)/|vxEditRecord3]</summary>
		public VxEditBase_ vxEditBase3;
		///<summary>Блок контроля: ][Сведения о состоянии юридического лица после завершения реорганизации][/2]</summary>
		public VxEditRecord_ vxEditRecord2;
		///<summary>Поле: [ /|vxEditRecord2] //IdVidObj</summary>
		public VxEditCase_ vxEditCase2;
		///<summary>Блок контроля: ][Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц][/1]</summary>
		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
///<summary>
/// Конструктор
///</summary>
///<param name="control">Атрибут Control разбираемого XML-документа</param>
///<param name="parent">родительский тэг</param>
///<returns></returns>
		public vxListPreem12003_(IValidator control, Validator parent) : base(control,parent)
		{
				// Blocks are created in the order 4, 3, 2, 1. Each child finds its node by name
				// beneath its parent block's node, or gets null when control is null.
				vxEditRecord4 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord4", true)), this);
				vxEditRecord4.CSRControlName = "4 Доступ к сведениям о том, что юридическое лицо находится в процессе реорганизации";
				vxEditRecord4.CSRCaptionPoint = "4";
				vxEditRecord4.CSRCaption = "Доступ к сведениям о том, что юридическое лицо находится в процессе реорганизации";
				vxEditRecord4.CSRRecordType = "";
				vxEditRecord4.CSRRecordFilterByParent = false;
				vxEditRecord4.CSRRecordFilterByParent2 = false;
				vxEditRecord4.CSRRecordFilterField = "";
				vxEditRecord4.CSRRecordFilterField2 = "";
				vxEditRecord4.CSRRecordFilterValue = 0;
				vxEditRecord4.CSRRecordFilterValue1 = 0;
				vxEditRecord4.CSRRecordFilterValue2 = "";
				vxEditRecord4.CSRRecordName = "";
				vxEditRecord4.CSRScipGVxod = false;
				vxEditRecord4.IsVisible = true;
				vxEditRecord4.CSRSkipValidate = false;
				vxEditRecord4.CanBeEmpty = true;
				vxEditRecord4.Enabled = true;
				vxEditRecord4.Name = "vxEditRecord4";
				vxEditRecord4.Colapsable = false;
				vxEditRecord4.Colapsed = false;
				vxEditRecord4.CSRCaptionPointSkip = true;
				vxEditRecord4.CSRCaptionPointStart = 0;
				vxEditRecord4.CSRCaptionInvisible = false;
				Controls.Add("vxEditRecord4",vxEditRecord4);
					vxEditCase4 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditCase4", true)), vxEditRecord4);
					vxEditCase4.CSRControlName = " ";
					vxEditCase4.CSRCaptionPoint = "";
					vxEditCase4.CSRCaption = "";
					vxEditCase4.CSRRecordType = "";
					vxEditCase4.CSRRecordFilterByParent = false;
					vxEditCase4.CSRRecordFilterByParent2 = false;
					vxEditCase4.CSRRecordFilterField = "";
					vxEditCase4.CSRRecordFilterField2 = "";
					vxEditCase4.CSRRecordFilterValue = 0;
					vxEditCase4.CSRRecordFilterValue1 = 0;
					vxEditCase4.CSRRecordFilterValue2 = "";
					// The status field reads IdStatus through the record name ClosedSved, not
					// through the list's Preem record.
					vxEditCase4.CSRRecordName = "ClosedSved";
					vxEditCase4.CSRScipGVxod = false;
					vxEditCase4.IsVisible = true;
					vxEditCase4.CSRSkipValidate = false;
					vxEditCase4.CanBeEmpty = false;
					vxEditCase4.Enabled = true;
					vxEditCase4.Name = "vxEditCase4";
					vxEditCase4.CSRRecordFieldName = "IdStatus";
					vxEditCase4.CSRCaptionInvisible = false;
					vxEditRecord4.Controls.Add("vxEditCase4",vxEditCase4);
			vxEditRecord3 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3", true)), this);
			vxEditRecord3.CSRControlName = "3 Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, что юридическое лицо\r\nнаходится в процессе реорганизации \r\n";
			vxEditRecord3.CSRCaptionPoint = "3";
			vxEditRecord3.CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, что юридическое лицо\r\nнаходится в процессе реорганизации \r\n";
			vxEditRecord3.CSRRecordType = "";
			vxEditRecord3.CSRRecordFilterByParent = false;
			vxEditRecord3.CSRRecordFilterByParent2 = false;
			vxEditRecord3.CSRRecordFilterField = "";
			vxEditRecord3.CSRRecordFilterField2 = "";
			vxEditRecord3.CSRRecordFilterValue = 0;
			vxEditRecord3.CSRRecordFilterValue1 = 0;
			vxEditRecord3.CSRRecordFilterValue2 = "";
			vxEditRecord3.CSRRecordName = "";
			vxEditRecord3.CSRScipGVxod = false;
			vxEditRecord3.IsVisible = true;
			vxEditRecord3.CSRSkipValidate = false;
			vxEditRecord3.CanBeEmpty = true;
			vxEditRecord3.Enabled = true;
			vxEditRecord3.Name = "vxEditRecord3";
			vxEditRecord3.Colapsable = false;
			vxEditRecord3.Colapsed = false;
			vxEditRecord3.CSRCaptionPointSkip = true;
			vxEditRecord3.CSRCaptionPointStart = 0;
			vxEditRecord3.CSRCaptionInvisible = false;
			Controls.Add("vxEditRecord3",vxEditRecord3);
				vxEditStringMask3 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditStringMask3", true)), vxEditRecord3);
				vxEditStringMask3.CSRControlName = " ГРН";
				vxEditStringMask3.CSRCaptionPoint = "";
				vxEditStringMask3.CSRCaption = "ГРН";
				vxEditStringMask3.CSRRecordType = "";
				vxEditStringMask3.CSRRecordFilterByParent = false;
				vxEditStringMask3.CSRRecordFilterByParent2 = false;
				vxEditStringMask3.CSRRecordFilterField = "";
				vxEditStringMask3.CSRRecordFilterField2 = "";
				vxEditStringMask3.CSRRecordFilterValue = 0;
				vxEditStringMask3.CSRRecordFilterValue1 = 0;
				vxEditStringMask3.CSRRecordFilterValue2 = "";
				vxEditStringMask3.CSRRecordName = "";
				vxEditStringMask3.CSRScipGVxod = false;
				vxEditStringMask3.IsVisible = true;
				vxEditStringMask3.CSRSkipValidate = false;
				vxEditStringMask3.CanBeEmpty = true;
				vxEditStringMask3.Enabled = true;
				vxEditStringMask3.Name = "vxEditStringMask3";
				// The ГРН is entered against a thirteen-position mask and bound to Grn12003.
				vxEditStringMask3.Mask = @"nnnnnnnnnnnnn";
				vxEditStringMask3.CSRRecordFieldName = "Grn12003";
				vxEditStringMask3.CSRCaptionInvisible = false;
				vxEditRecord3.Controls.Add("vxEditStringMask3",vxEditStringMask3);
				vxEditBase3 = new VxEditBase_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditBase3", true)), vxEditRecord3);
				vxEditBase3.CSRControlName = " (для значений 2 и 3 пункта 1 настоящего уведомления)";
				vxEditBase3.CSRCaptionPoint = "";
				vxEditBase3.CSRCaption = "(для значений 2 и 3 пункта 1 настоящего уведомления)";
				vxEditBase3.CSRRecordType = "";
				vxEditBase3.CSRRecordFilterByParent = false;
				vxEditBase3.CSRRecordFilterByParent2 = false;
				vxEditBase3.CSRRecordFilterField = "";
				vxEditBase3.CSRRecordFilterField2 = "";
				vxEditBase3.CSRRecordFilterValue = 0;
				vxEditBase3.CSRRecordFilterValue1 = 0;
				vxEditBase3.CSRRecordFilterValue2 = "";
				vxEditBase3.CSRRecordName = "";
				vxEditBase3.CSRScipGVxod = false;
				vxEditBase3.IsVisible = true;
				vxEditBase3.CSRSkipValidate = false;
				vxEditBase3.CanBeEmpty = true;
				vxEditBase3.Enabled = true;
				vxEditBase3.Name = "vxEditBase3";
				vxEditBase3.CSRCaptionInvisible = false;
				vxEditRecord3.Controls.Add("vxEditBase3",vxEditBase3);
			vxEditRecord2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true)), this);
			vxEditRecord2.CSRControlName = "2 Сведения о состоянии юридического лица после завершения реорганизации";
			vxEditRecord2.CSRCaptionPoint = "2";
			vxEditRecord2.CSRCaption = "Сведения о состоянии юридического лица после завершения реорганизации";
			vxEditRecord2.CSRRecordType = "";
			vxEditRecord2.CSRRecordFilterByParent = false;
			vxEditRecord2.CSRRecordFilterByParent2 = false;
			vxEditRecord2.CSRRecordFilterField = "";
			vxEditRecord2.CSRRecordFilterField2 = "";
			vxEditRecord2.CSRRecordFilterValue = 0;
			vxEditRecord2.CSRRecordFilterValue1 = 0;
			vxEditRecord2.CSRRecordFilterValue2 = "";
			vxEditRecord2.CSRRecordName = "";
			vxEditRecord2.CSRScipGVxod = false;
			vxEditRecord2.IsVisible = true;
			vxEditRecord2.CSRSkipValidate = false;
			vxEditRecord2.CanBeEmpty = true;
			vxEditRecord2.Enabled = true;
			vxEditRecord2.Name = "vxEditRecord2";
			vxEditRecord2.Colapsable = false;
			vxEditRecord2.Colapsed = false;
			vxEditRecord2.CSRCaptionPointSkip = true;
			vxEditRecord2.CSRCaptionPointStart = 0;
			vxEditRecord2.CSRCaptionInvisible = false;
			Controls.Add("vxEditRecord2",vxEditRecord2);
				// The type selector is bound to IdVidObj and cannot be empty. Its changes reach
				// vxEditCase2_BeforeValueChanged once SetChildGVxod has run.
				vxEditCase2 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditCase2", true)), vxEditRecord2);
				vxEditCase2.CSRControlName = " ";
				vxEditCase2.CSRCaptionPoint = "";
				vxEditCase2.CSRCaption = "";
				vxEditCase2.CSRRecordType = "";
				vxEditCase2.CSRRecordFilterByParent = false;
				vxEditCase2.CSRRecordFilterByParent2 = false;
				vxEditCase2.CSRRecordFilterField = "";
				vxEditCase2.CSRRecordFilterField2 = "";
				vxEditCase2.CSRRecordFilterValue = 0;
				vxEditCase2.CSRRecordFilterValue1 = 0;
				vxEditCase2.CSRRecordFilterValue2 = "";
				vxEditCase2.CSRRecordName = "";
				vxEditCase2.CSRScipGVxod = false;
				vxEditCase2.IsVisible = true;
				vxEditCase2.CSRSkipValidate = false;
				vxEditCase2.CanBeEmpty = false;
				vxEditCase2.Enabled = true;
				vxEditCase2.Name = "vxEditCase2";
				vxEditCase2.CSRRecordFieldName = "IdVidObj";
				vxEditCase2.CSRCaptionInvisible = false;
				vxEditRecord2.Controls.Add("vxEditCase2",vxEditCase2);
			vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_((control == null ? null : control.FindControl("vxEditSvedULEGRUL1", true)), this);
			vxEditSvedULEGRUL1.CSRControlName = "1 Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц";
			vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
			vxEditSvedULEGRUL1.CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц";
			vxEditSvedULEGRUL1.CSRRecordType = "";
			vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
			vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
			vxEditSvedULEGRUL1.CSRRecordFilterField = "";
			vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
			vxEditSvedULEGRUL1.CSRRecordFilterValue = 0;
			vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
			vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
			// The registry details are read through the record path RULObj.RUL.
			vxEditSvedULEGRUL1.CSRRecordName = "RULObj.RUL";
			vxEditSvedULEGRUL1.CSRScipGVxod = false;
			vxEditSvedULEGRUL1.IsVisible = true;
			vxEditSvedULEGRUL1.CSRSkipValidate = false;
			vxEditSvedULEGRUL1.CanBeEmpty = false;
			vxEditSvedULEGRUL1.Enabled = true;
			vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
			vxEditSvedULEGRUL1.Colapsable = false;
			vxEditSvedULEGRUL1.Colapsed = false;
			vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
			vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
			vxEditSvedULEGRUL1.CSRAutoIncrementField = "";
			vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
			Controls.Add("vxEditSvedULEGRUL1",vxEditSvedULEGRUL1);
			CSRControlName = "Лист А уведомления";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения о реорганизуемом юридическом лице";
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0;
			base.CSRRecordFilterValue1 = 0;
			base.CSRRecordFilterValue2 = "";
			// List rows are Preem records of type CSRObjectUL, numbered through Num, with no
			// filter field set.
			base.CSRRecordName = "Preem";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "vxListPreem12003";
			base.CSRAutoIncrementField = @"Num";
			base.VxInfo = @"";
			base.VxForm = @"Форма № Р12003";
			base.VxList = @"Лист А уведомления";
			base.CaptionPointStart = 0;
		}

		/// <summary>
		/// The handler is assigned with =, so calling this method again replaces the handler rather
		/// than adding a second one. BlockChildGvxod stays true around the direct call so the
		/// handler does not call SetChildGVxod again. With a null value the handler changes no
		/// type, and the flag is cleared before the base binds the children.
		/// </summary>
		public override bool SetChildGVxod()
		{
			vxEditCase2.BeforeValueChanged = vxEditCase2_BeforeValueChanged;
			BlockChildGvxod = true;
			vxEditCase2_BeforeValueChanged(null);
			BlockChildGvxod = false;
			return base.SetChildGVxod();
		}

		/// <summary>
		/// The handler receives the selector's new value as text. Example: "100050" parses to
		/// 100050, the record's type is changed to it, and the children are rebound. Null, empty or
		/// unparsable text leaves idvidobj at 0, so the type is kept, though the rebind still runs
		/// when it is not blocked.
		/// </summary>
		void vxEditCase2_BeforeValueChanged(string newvalue)
		{
			//Устанавливаем вид объекта
			RecordPreem rec = Record as RecordPreem;
			if (rec == null)
				return;
			int idvidobj = 0;
			if (!string.IsNullOrEmpty(newvalue))
				int.TryParse(newvalue,out idvidobj);
			if (idvidobj != 0)
				rec.ChangeIdVidObj(idvidobj);
			// Rebinding lets the children pick up the record after its type changed. The flag
			// stops this during SetChildGVxod's own call, which would otherwise recurse.
			if (!BlockChildGvxod)
				SetChildGVxod();
		}
		
		/// <summary>
		/// The validation hook is attached only after the base step succeeds; if the base returns
		/// false, the hook is not set here and false is returned.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if (!base.AfterSetGVxod())
				return false;
			vxEditCase2.ValidateCSR = vxEditCase2_ValidateCSR;
			return true;
		}
		
		/// <summary>
		/// This hook never stops validation and only ever raises a warning, and an empty selector
		/// passes. Example: form code 123011 with IdVidObj 100020 falls outside the merger set, so
		/// the warning asking for value 2 is returned. Form code 123041 with 100020 passes.
		/// </summary>
		ValidateRes vxEditCase2_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes res = NormalValidateRes;

			//если задан тип, то проверяем соответствие заложенного признака
			if (!vxEditCase2.IsEmpty())
			{
				RecordPreem rec = Record as RecordPreem;
				if (rec == null)
					return res;
				var idvidobj = rec.IdVidObj.AsInt;
				// Form code 0, the planned-reorganisation codes and any code not listed pass with
				// no check.
				switch(GVxod.IdVidReg.Value)
				{
					//Ничего не делаем
					case 0:
						break;
					//Планируемая реорганизация	
					case 123051:
					case 123052:
					case 123055:
					case 123056:
					case 123101:
					case 123102:
					case 124011:
					case 124031:
						break;
					//Слияние/Выделение/Присоединение
					case 123011:
					case 123015:
					case 123021:
					case 123025:
					case 123031:
					case 123035:
						// These six object types are the only ones accepted for these merger,
						// split-off and joining form codes; any other type appends the value 2
						// warning.
						if (idvidobj != 100050 &&
						    idvidobj != 100051 &&
						    idvidobj != 100052 &&
						    idvidobj != 100053 &&
						    idvidobj != 100055 &&
						    idvidobj != 100056)
						{
							mes += "Для указанной Формы реорганизации должно быть указано значение 2; ";
							res = ValidateRes.Warning;
						}
						break;
					//Преобразование/переименование	
					case 123041:
					case 123045:
						// For these two form codes only this second set of six types is accepted;
						// any other type appends the value 1 warning.
						if (idvidobj != 100020 &&
								idvidobj != 100024 &&
								idvidobj != 100025 &&
								idvidobj != 100027 &&
								idvidobj != 100028 &&
								idvidobj != 100046)
						{
							mes += "Для указанной Формы реорганизации должно быть указано значение 1; ";
							res = ValidateRes.Warning;
						}
						break;
				}
			}
			
			return res;
		}
		
		public override ValidateRes AfterValidate()
		{
			ValidateRes res = base.AfterValidate();
			// Warnings from every branch are appended to one string, each ending with "; ", and
			// are reported together through SetValidateRes.
			var messages = "";
			res = NormalValidateRes;
			
			//В зависимости от формы реорганизации задаем поведение полей
			if (GVxod != null)
			{
				switch(GVxod.IdVidReg.Value)
				{
					//Ничего не делаем
					case 0:
						break;
					//причина подачи
					case 124011:
						//видимость/доступность
						if (GVxod.PrzPPDGR)
						{
							//причина подачи - планировалось/предполагалось - видимость записи "Доступ к сведениям о том, что юридическое лицо находится в процессе реорганизации" убирается
							vxEditCase4.Clear();
							// When PrzPPDGR is set, the access status is cleared and hidden.
							// Otherwise a filled status is kept and only adds a warning.
							vxEditCase4.IsVisible = false;
						} else
						{
							//если запись "Доступ к сведениям о том, что юридическое лицо находится в процессе реорганизации" видна, а значение изменилось, показываем ошибку
							if (!vxEditCase4.IsEmpty())
							{
								messages += "При выбранной Причине представления уведомления пункт 4 не заполняются; ";
								res = ValidateRes.Warning;
							}
						}
						// For form 124011 the ГРН block becomes required and its field is shown,
						// while blocks 4 and 2 become optional.
						vxEditRecord4.CanBeEmpty = true;
						vxEditRecord3.CanBeEmpty = false;
						vxEditStringMask3.IsVisible = true;
						//причина подачи - планировалось/предполагалось - Сведени о состоянии ЮЛ после завершения ремта становятся недоступными
						if (GVxod.PrzPPDGR)
						{
							vxEditCase2.IsVisible = false;
						} else
						{
							// Here block 2 may be empty or hold 100001; any other value adds a
							// warning but is not cleared.
							if (!vxEditCase2.IsEmpty() && vxEditCase2.Field.AsInt != 100001)
							{
								messages += "При выбранной Причине представления уведомления пункт 2 не заполняются; ";
								res = ValidateRes.Warning;
							}
						}
						//(причина подачи - было совершено) Сведенич о состоянии ЮЛ после завершения ремта доступны и доступность блока не меняется
						vxEditRecord2.CanBeEmpty = true;
						break;
					//причина подачи - было
					case 124031 :
						//видимость/доступность
						vxEditCase4.IsVisible = true;
						vxEditRecord4.CanBeEmpty = false;
						vxEditRecord3.CanBeEmpty = false;
						vxEditStringMask3.IsVisible = true;
						//причина подачи - планировалось/предполагалось - Сведени о состоянии ЮЛ после завершения ремта становятся недоступными
						if (GVxod.PrzPPDGR)
						{
							vxEditCase2.IsVisible = false;
						} else
						{
							if (!vxEditCase2.IsEmpty() && vxEditCase2.Field.AsInt != 100001)
							{
								messages += "При выбранной Причине представления уведомления пункт 2 не заполняются; ";
								res = ValidateRes.Warning;
							}
						}
						//(причина подачи - было совершено) Сведенич о состоянии ЮЛ после завершения ремта доступны и доступность блока не меняется
						vxEditRecord2.CanBeEmpty = true;
						break;
					// Every other non-zero form code makes blocks 3 and 4 optional and block 2
					// visible and required. With PrzPPDGR set, the ГРН is cleared and hidden;
					// otherwise a filled ГРН only adds a warning.
					default:
						//видимость/доступность
						vxEditCase4.IsVisible = true;
						vxEditRecord4.CanBeEmpty = true;
						vxEditRecord3.CanBeEmpty = true;
						//причина подачи - планировалось/предполагалось - данные по ГРН становятся недоступными
						if (GVxod.PrzPPDGR)
						{
							vxEditStringMask3.Clear();
							vxEditStringMask3.IsVisible = false;
						} else
						{
							if (!vxEditStringMask3.IsEmpty())
							{
								messages += "При выбранной Причине представления уведомления пункт 3 не заполняются; ";
								res = ValidateRes.Warning;
							}
						}
						vxEditCase2.IsVisible = true;
						vxEditRecord2.CanBeEmpty = false;
						break;
				}
			}
			
			// The result and the joined messages are recorded before returning. When no branch
			// warned, an Ok result goes with an empty message.
			SetValidateRes(res, messages);

			return res;
		}
 	}
}
