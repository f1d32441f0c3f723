using System;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// These attributes register the interface under the quoted contract names, so those strings
	/// must match what the platform looks up.
	/// </summary>
	[LorreNor.ProcessFlow.ProcessFlowCommunicationContractAttribute("ActualizationAddressFLService")]
	[LorreNor.GenericPlatform.GenericContractAttribute(Name="CSR.Generic.ActualizationAddressFLService")]
	public interface IActualizationAddressFLService
	{
		/// <summary>
		/// The result comes back as a bool. Any explanatory text is returned through the out
		/// parameter, which the caller must supply.
		/// </summary>
		bool GetAndCheckFLData(
			long fidFL, 
			long eventIndex, 
			long idDL,
			out string message);

		/// <summary>
		/// ActAddressFLData is a struct, so it is passed by value and changes made inside Save are
		/// not seen by the caller. Errors come back through the out parameter.
		/// </summary>
		bool Save(ActAddressFLData data,
			  long eventIndex, 
			  long idDL,
			  out string  error);
	}
		
	/// <summary>
	/// Структура для сохранения актуализации фл
	/// </summary>
	[Serializable]
	public struct ActAddressFLData
	{
		/// <summary>
		/// ИД фл
		/// </summary>
		public long FLFid;
		/// <summary>
		/// ИНН ФЛ
		/// </summary>
		public string FLINN;
		/// <summary>
		/// Фамилия ФЛ
		/// </summary>
		public string FLFam;
		/// <summary>
		/// Имя ФЛ
		/// </summary>
		public string FLName;
		/// <summary>
		/// Отчество ФЛ
		/// </summary>
		public string FLOtch;
		/// <summary>
		/// Дата рождения
		/// </summary>
		public DateTime? FLBirthDay;
		/// <summary>
		/// Вид объекта
		/// </summary>
		public long FLVidObj;
		/// <summary>
		/// Порядковый номер
		/// </summary>
		public long FLNum;
		/// <summary>
		/// ULID
		/// </summary>
		public long ULId;
		/// <summary>
		/// FID юр. лица
		/// </summary>
		public long ULFid;
		/// <summary>
		/// ОГРН
		/// </summary>
		public string ULOGRN;
		/// <summary>
		/// ИНН
		/// </summary>
		public string ULINN;
		/// <summary>
		/// Наименование
		/// </summary>
		public string ULNameP;
		/// <summary>
		/// ОКОПФ
		/// </summary>
		public long ULOkopf12;
		/// <summary>
		/// Адрес ФЛ по ЕГРЮЛ
		/// </summary>
		public RecordAdr EGRULAddress;
		/// <summary>
		/// Даты актуализации адреса
		/// </summary>
		public DateTime? EGRULAddressDt;
		/// <summary>
		/// ИД фл
		/// </summary>
		public long CUNFidFL;
		/// <summary>
		/// ИНН фл
		/// </summary>
		public string CUNInnFL;
		/// <summary>
		/// Фамилия фл
		/// </summary>
		public string CUNFamFL;
		/// <summary>
		/// Имя фл
		/// </summary>
		public string CUNNameFL;
		/// <summary>
		/// Отчество фл
		/// </summary>
		public string CUNOtchFL;
		/// <summary>
		/// Дата рождения фл
		/// </summary>
		public DateTime? CUNBirthDayFL;
		/// <summary>
		/// Адрес фл
		/// </summary>
		public RecordAdr CUNAddress;
		/// <summary>
		/// Даты актуализации адреса
		/// </summary>
		public DateTime? CUNAddressDt;
	}
}
