/*
 * Builds the validation tree for form M80010 and adds a check that runs against the loaded data.
 * The constructor configures the inherited main list and places these blocks under it: an
 * individual-entrepreneur record with site, domain, e-mail and OGRNIP fields, a legal-entity
 * block, and a required registration number. It then registers two table lists on the form, for
 * infrastructure and for the applicant, each paired with a MainValidator. After data is bound,
 * AfterSetGVxod adds one miner list per infrastructure entry. The custom check rejects a title
 * page on which both the entrepreneur and the legal-entity blocks are filled.
 */
using System;
using System.Linq;

using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class M80010_ : VxEditForm_
	{
		public VxEditRecord_ vxEditRecord1;
		public VxEditString_ eURL;
		public VxEditString_ eDomen;
		public VxEditString_ eMail;
		/// <summary>
		/// Edits the OGRNIP value through a mask; it is the only field in the entrepreneur record
		/// marked as not allowed to be empty.
		/// </summary>
		public VxEditStringMask_ vxEditStringMaskOGRNIP;
		public VxEditULFullRmo_ vxEditULFullRmo1;
		public VxEditString_ vxEditString1;
		/// <summary>
		/// Each list is held as two objects: the TableListValidator that is added to Controls, and
		/// a typed validator that is attached only as its MainValidator.
		/// </summary>
		public TableListValidator m80001Infr1M;
		public M80001Infr_ m80001Infr1;
		public TableListValidator vxListZayavitelM1M;
		public VxListZayavitelM_ vxListZayavitelM1;

		public M80010_(IValidator control, Validator parent)
	: base(control, parent)
		{
			// The main list is inherited from the base form, so here it is configured rather than
			// created.
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "Заявление о внесении в реестр сведений \r\nоб операторе майнинговой инфраструктуры";
			vxEditMainList.CSRRecordType = "";
			vxEditMainList.CSRRecordFilterByParent = false;
			vxEditMainList.CSRRecordFilterByParent2 = false;
			vxEditMainList.CSRRecordFilterField = "";
			vxEditMainList.CSRRecordFilterField2 = "";
			vxEditMainList.CSRRecordFilterValue = 0L;
			vxEditMainList.CSRRecordFilterValue1 = 0L;
			vxEditMainList.CSRRecordFilterValue2 = "";
			vxEditMainList.CSRRecordName = "";
			vxEditMainList.CSRScipGVxod = false;
			vxEditMainList.IsVisible = true;
			vxEditMainList.CSRSkipValidate = false;
			vxEditMainList.CanBeEmpty = false;
			vxEditMainList.Enabled = true;
			vxEditMainList.Name = "vxEditMainList";
			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "Форма M80010";
			vxEditMainList.VxList = "";
			vxEditMainList.CaptionPointStart = 0;

			// The ?. short-circuits the whole chain, so when control is null both lookups are
			// skipped and the record gets a null control. Otherwise the record is looked up by
			// name inside vxEditMainList.
			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList)
			{
				CSRControlName = "0 Сведения об индивидуальном предпринимателе",
				CSRCaptionPoint = "0",
				CSRCaption = "Сведения об индивидуальном предпринимателе",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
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
			// The record joins the main list's Controls under its own Name, so it is validated as
			// a child of the title page.
			vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);

			// The four fields below are parented to vxEditRecord1 and bound to fields of the IP
			// record through CSRRecordFieldName.
			eURL = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("eURL", true), vxEditRecord1)
			{
				CSRControlName = " Страница сайта ",
				CSRCaptionPoint = "",
				CSRCaption = "Страница сайта ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "eURL",
				CSRRecordFieldName = "Site",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("eURL", eURL);

			eDomen = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("eDomen", true), vxEditRecord1)
			{
				CSRControlName = " Доменное имя",
				CSRCaptionPoint = "",
				CSRCaption = "Доменное имя",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "eDomen",
				CSRRecordFieldName = "DomenName",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("eDomen", eDomen);

			eMail = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("eMail", true), vxEditRecord1)
			{
				CSRControlName = " Адрес электронной почты",
				CSRCaptionPoint = "",
				CSRCaption = "Адрес электронной почты",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "eMail",
				CSRRecordFieldName = "Email",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("eMail", eMail);

			// The mask has fifteen n positions. Its CanBeEmpty = false applies inside a record
			// whose own CanBeEmpty is true.
			vxEditStringMaskOGRNIP = new VxEditStringMask_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringMaskOGRNIP", true), vxEditRecord1)
			{
				CSRControlName = " ОГРНИП",
				CSRCaptionPoint = "",
				CSRCaption = "ОГРНИП",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditStringMaskOGRNIP",
				Mask = "nnnnnnnnnnnnnnn",
				CSRRecordFieldName = "OGRNIP",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditStringMaskOGRNIP", vxEditStringMaskOGRNIP);

			// The legal-entity block is bound to the UL record, hides its name and INN inputs,
			// shows site and domain, and numbers its entries through IdReg.
			vxEditULFullRmo1 = new VxEditULFullRmo_(control?.FindControl("vxEditMainList", true).FindControl("vxEditULFullRmo1", true), vxEditMainList)
			{
				CSRControlName = "0 Сведения о юридическом лице",
				CSRCaptionPoint = "0",
				CSRCaption = "Сведения о юридическом лице",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "UL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditULFullRmo1",
				NeedOGRN = false,
				ShowSiteAndDomen = true,
				ShowName = false,
				ShowINN = false,
				NeedINN = false,
				Colapsable = true,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "IdReg",
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditULFullRmo1", vxEditULFullRmo1);

			// The registration number is required and is bound to the Id field.
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditMainList", true).FindControl("vxEditString1", true), vxEditMainList)
			{
				CSRControlName = "0 Регистрационный номер  в реестре операторов",
				CSRCaptionPoint = "0",
				CSRCaption = "Регистрационный номер \r\nв реестре операторов",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditString1",
				CSRRecordFieldName = "Id",
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditString1", vxEditString1);

			// The infrastructure list binds to MiningInf records and numbers rows through Num. Its
			// CanBeEmpty is true, so an empty list is accepted.
			m80001Infr1M = new TableListValidator(control?.FindControl("m80001Infr1", true), this)
			{
				CSRControlName = "Инфраструктура",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об объектах майнинговой инфраструктуры",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "MiningInf",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "m80001Infr1",
			};
			m80001Infr1M.CSRAutoIncrementField = "Num";
			m80001Infr1M.VxInfo = "";
			m80001Infr1M.VxForm = " Форма M80010";
			m80001Infr1M.VxList = "Инфраструктура";
			m80001Infr1M.CaptionPointStart = 0;
			Controls.Add("m80001Infr1", m80001Infr1M);

			// This typed validator shares its settings with the list above and adds ShowIzm =
			// true. It is reached only through MainValidator.
			m80001Infr1 = new M80001Infr_(control?.FindControl("m80001Infr1", true),  this)
			{
				CSRControlName = "Инфраструктура",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения об объектах майнинговой инфраструктуры",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 0L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "MiningInf",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "m80001Infr1",
				ShowIzm = true,
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма M80010",
				VxList = "Инфраструктура",
				CaptionPointStart = 0
			};
			// This link makes m80001Infr1 the validator that the list uses for its rows.
			m80001Infr1M.MainValidator = m80001Infr1;

			// The applicant list filters its GOtpr records on IdVidObj with CSRRecordFilterValue1
			// set to 80303. Its CanBeEmpty is false, so the list must contain data.
			vxListZayavitelM1M = new TableListValidator(control?.FindControl("vxListZayavitelM1", true), this)
			{
				CSRControlName = "Лист Заявитель",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о заявителе\r\n ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 80303L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "GOtpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxListZayavitelM1",
			};
			vxListZayavitelM1M.CSRAutoIncrementField = "Num";
			vxListZayavitelM1M.VxInfo = "";
			vxListZayavitelM1M.VxForm = "Форма M80010";
			vxListZayavitelM1M.VxList = "Лист Заявитель";
			vxListZayavitelM1M.CaptionPointStart = 0;
			Controls.Add("vxListZayavitelM1", vxListZayavitelM1M);

			vxListZayavitelM1 = new VxListZayavitelM_(control?.FindControl("vxListZayavitelM1", true),  this)
			{
				CSRControlName = "Лист Заявитель",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о заявителе\r\n ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdVidObj",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 80303L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "GOtpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxListZayavitelM1",
				ShowVid = false,
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = "Форма M80010",
				VxList = "Лист Заявитель",
				CaptionPointStart = 0
			};
			// The applicant list uses vxListZayavitelM1 for its rows, in the same way as the
			// infrastructure pair.
			vxListZayavitelM1M.MainValidator = vxListZayavitelM1;

			// The form's own settings come after its children are built. The form binds to the OP
			// record of the CSRObjectGVxod type.
			CSRControlName = "Форма M80010";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "CSRObjectGVxod";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "OP";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "M80010";
			CsrCaptionAutoSet = false;
		}


		/// <summary>
		/// Adds one miner list to the form for each infrastructure entry whose IdStatus is not 3.
		/// It binds each new list to the first OP record, then refreshes the form.
		/// </summary>
		void UpdateMinersByInfr()
		{
			// Entries are read from MiningInf on the first OP record. Entries with IdStatus 3 get
			// no miner list.
			foreach (RecordMiningInfrOM infr in GVxod.OP.FirstOrDefault().MiningInf.Where(r => r.IdStatus.Value != 3))
			{
				// The record type identifies the list for one infrastructure entry. For example,
				// Num 2 gives "@Miner2", and the same value becomes the Controls key and the
				// control name "Майнер 2".
				string recordType = "@Miner" + infr.Num.ToString();

				// The negated All means an entry is skipped when any control in CsrControls
				// already has this record type.
				if (!CsrControls.All(R2 => R2.CSRRecordType != recordType))
					continue;

				// The list is created with a null control, so it has no UI counterpart. It filters
				// rows by NumMiningInfr equal to the entry's Num and by IdVidObj "80004".
				TableListValidator minerList = new TableListValidator(null, this)
				{
					CSRControlName = "Майнеры",
					CSRCaptionPoint = "",
					CSRCaption = "Сведения о лицах, осуществляющем майнинг цифровой валюты на объекте майнинговой инфраструктуры" + Environment.NewLine + infr.ToString(),
					CSRRecordType = "CSRObjectOperator",
					CSRRecordFilterByParent = false,
					CSRRecordFilterByParent2 = false,
					CSRRecordFilterField = "NumMiningInfr",
					CSRRecordFilterField2 = "IdVidObj",
					CSRRecordFilterValue = 0L,
					CSRRecordFilterValue1 = infr.Num.Value,
					CSRRecordFilterValue2 = "80004",
					CSRRecordName = "Miner",
					CSRScipGVxod = false,
					IsVisible = true,
					CSRSkipValidate = false,
					CanBeEmpty = false,
					Enabled = true,
					Name = "m80001Miner1",
				};
				minerList.VxInfo = "";
				minerList.VxForm = " Форма М80010";
				minerList.VxList = "Майнеры";
				minerList.CaptionPointStart = 0;

				// This replaces the CSRRecordType of "CSRObjectOperator" set in the initializer.
				// The per-entry value is what the duplicate check above matches.
				minerList.CSRRecordType = recordType;
				minerList.CSRControlName = "Майнер " + infr.Num.ToString();
				Controls.Add(minerList.CSRRecordType, minerList);

				// The row validator carries the same record type and control name as its list, and
				// it also has no UI control.
				M80001Miner_ pastUl = new M80001Miner_(null, this);
				pastUl.CSRRecordType = recordType;
				pastUl.ShowIzm = true;
				pastUl.CSRControlName = "Майнер " + infr.Num.ToString();
				minerList.MainValidator = pastUl;
				// These lists are created after the form was bound, so each one is bound to the
				// data explicitly here.
				minerList.SetGVxod(GVxod, InputService, GVxod.OP.FirstOrDefault());
			}

			// Runs once after the loop, whether or not any list was added.
			UpdateControl();
		}


		/// <summary>
		/// Attaches the custom check, runs the base binding, and only then builds the miner lists,
		/// which read GVxod.OP.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			// The handler is assigned before the base call, so it stays attached even when the
			// base returns false.
			ValidateCSR = this_ValidateCSR;
			if (!base.AfterSetGVxod())
				return false;

			// This is reached only when the base binding succeeds.
			UpdateMinersByInfr();

			return true;
		}


		/// <summary>
		/// Returns an error when both the entrepreneur record and the legal-entity block are
		/// non-empty. It leaves stopValidate false.
		/// </summary>
		ValidateRes this_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes res = ValidateRes.Ok;

			// Both empty or one filled gives Ok. Only the case where both are filled sets the
			// error message.
			if (!vxEditRecord1.IsEmpty() && !vxEditULFullRmo1.IsEmpty())
			{
				mes = "Одновременное заполнение на Титульном Листе сведений об ИП и ЮЛ не допускается;";
				res = ValidateRes.Error;
			}
			return res;
		}
	}
}
