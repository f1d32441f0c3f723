/*
 * Validates an address entry. The constructor adds one optional text child for a cadastral number
 * and sets this editor's own captions, record binding and required flag. AfterValidate then checks
 * the address part of the bound record against four rules in order. It stops at the first rule
 * that fails, records a message with SetValidateRes and returns Error; only an address that passes
 * every rule returns Ok.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Keeps the address editing of VxEditAdrFias2_ and adds the cadastral number child and the
	/// extra rules in AfterValidate.
	/// </summary>
	public class VxEditFIASRmo_ : VxEditAdrFias2_
	{
		/// <summary>
		/// Optional cadastral number editor; AfterValidate checks whether it is empty to decide if
		/// a low address level is still acceptable.
		/// </summary>
		public VxEditString_ vxEditString4;

        /// <summary>
        /// Address part of the bound record; it is read again at the start of every AfterValidate
        /// call rather than kept from construction.
        /// </summary>
        RecordAdr _adrrec;

        //---------------------------------------------------------------------
		// --- Ctor
		//---------------------------------------------------------------------
		public VxEditFIASRmo_(IValidator control, Validator parent) : base(control,parent)
		{


			// ---------------
			// --- Элементы ---
			// ---------------
			vxEditString4 = new VxEditString_(control == null ? null : control.FindControl("vxEditString4", true),this);
				vxEditString4.CSRControlName = " Кадастровый номер объекта";
				vxEditString4.CSRCaptionPoint = "";
				vxEditString4.CSRCaption = "Кадастровый номер объекта";
				vxEditString4.CSRRecordType = "";
				vxEditString4.CSRRecordFilterByParent = false;
				vxEditString4.CSRRecordFilterByParent2 = false;
				vxEditString4.CSRRecordFilterField = "";
				vxEditString4.CSRRecordFilterField2 = "";
				vxEditString4.CSRRecordFilterValue = 0L;
				vxEditString4.CSRRecordFilterValue1 = 0L;
				vxEditString4.CSRRecordFilterValue2 = "";
				vxEditString4.CSRRecordName = "";
				vxEditString4.CSRScipGVxod = false;
				vxEditString4.IsVisible = true;
				vxEditString4.CSRSkipValidate = false;
				// Left optional here; the last rule in AfterValidate decides when a cadastral
				// number is effectively needed.
				vxEditString4.CanBeEmpty = true;
				vxEditString4.Enabled = true;
				vxEditString4.Name = "vxEditString4";
				// Binds the child to the CadastralNumber field of the record.
				vxEditString4.CSRRecordFieldName = "CadastralNumber";
				vxEditString4.CSRCaptionInvisible = false;
			Controls.Add("vxEditString4", vxEditString4);
			
			// --- Общие свойства --- 

			CSRControlName = @"2 Место нахождения ЮЛ";
			CSRCaptionPoint = @"2";
			CSRCaption = "Место нахождения ЮЛ";
			CSRRecordType = "CSRObjectMiner";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = @"AdrObj";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			// Unlike its cadastral child, this editor itself is required.
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditFIASRmo";
            
            // --- Свойства значений --- 
 
            Colapsable = false;
            Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}

        //---------------------------------------------------------------------
        //--- AfterValidate
        //--- 
        //--- состояния
        //--- 0 - окей
        //--- 1 - неважно
        //--- 2 - неверно
        //---------------------------------------------------------------------
        public override ValidateRes AfterValidate()
        {
            //AdrObj
            _adrrec = ((RecordAdrMining)Record.GetDirectRecord()).Adr;

            // The explicit cast above throws if GetDirectRecord returns anything other than a
            // RecordAdrMining. This null test comes before any field access, so a record without
            // an address gives Error instead of a NullReferenceException.
            if (_adrrec == null)
            {
                SetValidateRes(ValidateRes.Error, "Элемент ввода адреса инициализирован некорректно");
                return ValidateRes.Error;
            }

            // Any level below 5 fails whatever the other fields hold; for example, level 4 returns
            // Error here, while level 5 moves on to the pair check.
            if (_adrrec.ObjectLvl.Value < 5)
            {
                SetValidateRes(ValidateRes.Error, "Адрес заполнен не полностью");
                return ValidateRes.Error;
            }
            // Each number and its type must be both empty or both filled. For example, Dom "12"
            // with an empty DomType makes the second term true and fails, while a pair that is
            // both empty or both set passes.
            if (_adrrec.Dom.IsEmpty() && !_adrrec.DomType.IsEmpty() ||
                !_adrrec.Dom.IsEmpty() && _adrrec.DomType.IsEmpty() ||

                _adrrec.Korp.IsEmpty() && !_adrrec.KorpType.IsEmpty() ||
                !_adrrec.Korp.IsEmpty() && _adrrec.KorpType.IsEmpty() ||

                _adrrec.Stroenie.IsEmpty() && !_adrrec.StroenieType.IsEmpty() ||
                !_adrrec.Stroenie.IsEmpty() && _adrrec.StroenieType.IsEmpty() ||

                _adrrec.Kvart.IsEmpty() && !_adrrec.KvartType.IsEmpty() ||
                !_adrrec.Kvart.IsEmpty() && _adrrec.KvartType.IsEmpty() ||

                _adrrec.Pom.IsEmpty() && !_adrrec.PomType.IsEmpty() ||
                !_adrrec.Pom.IsEmpty() && _adrrec.PomType.IsEmpty())
            {
                SetValidateRes(ValidateRes.Error, "Тип и номер здания/квартиры должны быть заполнены совместно");
                return ValidateRes.Error;
            }

            // Levels 5 to 9 pass only with a cadastral number. For example, level 7 with an empty
            // number and an empty Dom sets the message and returns Error, while level 10 or higher
            // skips this block and returns Ok.
            if (_adrrec.ObjectLvl.Value < 10 && vxEditString4.IsEmpty())
            {
                if (_adrrec.Dom.IsEmpty())
                    SetValidateRes(ValidateRes.Error, "Адрес должен быть введен до уровня здание/сооружение, либо должен быть заполнен Кадастровый номер");
                return ValidateRes.Error;
            }
            return ValidateRes.Ok;
        }

	}
}
