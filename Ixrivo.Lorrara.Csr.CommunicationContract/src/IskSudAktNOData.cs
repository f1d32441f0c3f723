using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Структура: Справочник нормативных оснований для судебных актов
	/// </summary>
	[Serializable]
	public struct IskSudAktNOData
	{
		/// <summary>
		/// Номер (год) решения или определения
		/// </summary>
		public String ReshYear;

		/// <summary>
		/// Номер решения или определения
		/// </summary>
		public Int64? ReshNum;

		/// <summary>
		/// Дата решения или определения
		/// </summary>
		public DateTime? ReshDt;
	}
}
