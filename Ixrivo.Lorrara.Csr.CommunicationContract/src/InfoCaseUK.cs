using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Serializable data contract for an inspection case record. All fields are public and
	/// serialized by name, so renaming or removing one breaks data exchanged with other parts of
	/// the system. The DateTime fields are non-nullable, so an unset date travels as
	/// DateTime.MinValue rather than null.
	/// </summary>
	[Serializable]
	public class InfoCaseUK
	{
		/// <summary>
		/// ИД Инспектора, принявшего документ о начале проведения УП
		/// </summary>
		public string InspSignID;
		/// <summary>
		/// Дата документа о начале проведения УП
		/// </summary>
		public DateTime DateDoc;
		/// <summary>
		/// Номер документа о начале проведения УП
		/// </summary>
		public string NumberDoc;
		/// <summary>
		/// Дата исходящего документа о начале проведения УП
		/// </summary>
		public DateTime DateOut;
		/// <summary>
		/// Номер исходящего документа о начале проведения УП
		/// </summary>
		public string NumberOut;
		/// <summary>
		/// Наименование проверяемого лица
		/// </summary>
		public string HC;
		/// <summary>
		/// Дата входящего документа о начале провдения УП
		/// </summary>
		public DateTime DateIn;
		/// <summary>
		/// Номер входящего документа о начале проведения УП
		/// </summary>
		public string NumberIn;
		/// <summary>
		/// Дата выезда инспектора
		/// </summary>
		public DateTime DepatureDate;
		/// <summary>
		/// Коментарии
		/// </summary>
		public string Commentary;
		/// <summary>
		/// Дата корректировки УД о начале проведения УП
		/// </summary>
		public DateTime DateCorr;
		/// <summary>
		/// ИД корректирующего инспектора
		/// </summary>
		public long InspCorrID;
		/// <summary>
		/// Признак формирования документа о корректировке УД о начале проведения УП
		/// </summary>
		public int TargetingDoc;
		/// <summary>
		/// Автоинкрементное значение
		/// </summary>
		public long AutoNumber;
		/// <summary>
		/// Ссылка на документ о начале проведения УП (AutoNumber)
		/// </summary>
		public long OrgCaseInvestigID;
		/// <summary>
		/// Дата аннулирования документа
		/// </summary>
		public DateTime DateAnnul;
		/// <summary>
		/// Причина аннулирования документа
		/// </summary>
		public string ReasonAnnul;
		/// <summary>
		/// ИД Инспектора, проводящего аннулирование
		/// </summary>
		public long InspAnnulID;
		/// <summary>
		/// Ссылка на входящий документ о начале выездного обследования
		/// </summary>
		public long DocReqquestID;
		/// <summary>
		/// Регистрационный номер
		/// </summary>
		public long RegNumber;
		/// <summary>
		/// Сведения о продлении срока
		/// </summary>
		public DateTime DateReporting;
		/// <summary>
		/// Признак готовности чертежа для подписи
		/// </summary>
		public int SignReady;
		/// <summary>
		/// Дата подписания чертежа для подписи
		/// </summary>
		public DateTime DateSingReady;
		/// <summary>
		/// Ид инспектра, подписавшего чертеж для подписи
		/// </summary>
		public long InspSingReadyID;
		/// <summary>
		/// Признак типа принуждения документа
		/// </summary>
		public int SignTypeEnforcement;
		/// <summary>
		/// Ссылка на учетный документ
		/// </summary>
		public long VpIDCase;
		/// <summary>
		/// Ссылка на учетный документ
		/// </summary>
		public long VpIDDocument;
		/// <summary>
		/// Ссылка на бизнес процесс
		/// </summary>
		public long VPRcaseDocument;
		/// <summary>
		/// Подпись инспектора
		/// </summary>
		public long Sing;
		/// <summary>
		/// Код СОНО
		/// </summary>
		public string CodeSono;
		/// <summary>
		/// Название документа
		/// </summary>
		public string VpDocName;
		/// <summary>
		/// ИД инспектора, отправившего документ
		/// </summary>
		public long InspSentID;
		/// <summary>
		/// ИД инспектора, которому передан документ
		/// </summary>
		public long InspTransferID;
		/// <summary>
		/// Дата передачи инспектору
		/// </summary>
		public DateTime DateTransfer;

		/// <summary>
		/// Serialized like every other field, so it must keep this name and type even though
		/// nothing here describes it.
		/// </summary>
		public long VpRdocID;

		/// <summary>
		/// Состояние учетного документа
		/// </summary>
		public int VpState;

		/// <summary>
		/// Тип лица
		/// </summary>
		public int TipFace;

		/// <summary>
		/// Иниц. СЗ
		/// </summary>
		public string NpNameCase;

		/// <summary>
		/// Иниц. СЗ
		/// </summary>
		public string INNCase;

		/// <summary>
		/// Иниц. СЗ
		/// </summary>
		public string KPPCase;

		/// <summary>
		/// Held as a string, unlike the long reference fields around it, so any conversion to a
		/// number is up to the consumer.
		/// </summary>
		public string VpDocRequestIDSec;

		/// <summary>
		/// Ссылка на документ ЗНО
		/// </summary>
		public long TaxControlDocID;
		/// <summary>
		/// Ссылка на документ с ВНО
		/// </summary>
		public long SingDocVno;
		/// <summary>
		/// Raw-документ
		/// </summary>
		public long DocID;
		/// <summary>
		/// ID Юр.акта.
		/// </summary>
		public string RLegalActID;

		/// <summary>
		/// Тут храним строковое представление Guid для учетного документа
		/// </summary>
		public string Guid;

		/// <summary>
		/// Дата аннулирования карточки проверки
		/// </summary>
		public DateTime CaseDateAnnul;
		/// <summary>
		/// Причина аннулирования карточки проверки
		/// </summary>
		public string CaseReasonAnnul;
		/// <summary>
		/// Инспектор аннулировавший карточку проверки
		/// </summary>
		public long CaseInspAnnulID;
		/// <summary>
		/// Ид состояния карточки проверки (АИС ЕНО "Кабинка")
		/// </summary>
		public long RTaxControlStateID;
		/// <summary>
		/// Ид типа УП (АИС ЕНО "Кабинка")
		/// </summary>
		public long RSubSystemTypeID;
	}
}
