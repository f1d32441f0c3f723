/*
 * Holds two serializable records. MessageEFRSB describes one published message: its case, court,
 * decision, manager and debtor fields for a person and a legal entity, its status, and a group of
 * *Manual fields. MessageEfrsbGrn is one GRN entry that points back to its message through
 * IdEFRSB, and a message carries its entries in ListGRN. Only OtchFl has logic, and it never
 * returns null.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Информация о сообщении ЕФРСБ
	/// </summary>
	[Serializable]
	public class MessageEFRSB
	{
		/// <summary>
		/// Backing field for OtchFl. It may hold null or an empty string, and the getter maps both
		/// to string.Empty.
		/// </summary>
		private string otchFL = null;

		public long Id { get; set; }
		public long IdMessage { get; set; }
		public DateTime? DtZap { get; set; }
		public DateTime? DtZapCancel { get; set; }
		public string NumberMes { get; set; }
		public string CaseNumber { get; set; }
		/// <summary>
		/// PublishDate is non-nullable, whereas DtZap, DtZapCancel and DesicionDate are nullable
		/// and may be null.
		/// </summary>
		public DateTime PublishDate { get; set; }
		public string MessageType { get; set; }
		/// <summary>
		/// The nullable decision type id keeps the spelling DesiciionTypeId. DecisionTypeIdManual
		/// below is a separate field.
		/// </summary>
		public int? DesiciionTypeId { get; set; }
		public int? CourtId { get; set; }
		public string CourtName { get; set; }
		public string FileNumber { get; set; }
		public DateTime? DesicionDate { get; set; }
		public string Text { get; set; }
		public string ArbitrManagerType { get; set; }
		public long? ArbitrManagerId { get; set; }
		public string ArbitrManagerRegistryNumber { get; set; }
		public int ReestrType { get; set; }
		public int BankruptCategoryId { get; set; }
		public int IdBankruptFL { get; set; }
		public string FamFl { get; set; }
		public string NameFl { get; set; }
		public string OtchFl
		{
			// Reads never return null: a null or "" value comes back as string.Empty, so name
			// parts can be joined without a null check. The setter stores the value unchanged, so
			// an empty string and null are indistinguishable when read.
			get { return string.IsNullOrEmpty(otchFL) ? string.Empty : otchFL; }
			set { otchFL = value; }
		}
		public long? OGRNIPFL { get; set; }
		public string INNFL { get; set; }
		public string SNILSFL { get; set; }
		public DateTime? BirthdayFL { get; set; }
		public string BirthPlace { get; set; }
		public string AdresFL { get; set; }
		public string ListFIOBefore { get; set; }
		public long? FidFl { get; set; }
		public string VidDok { get; set; }
		public string SerNumDok { get; set; }
		public DateTime? DtDok { get; set; }
		public string NameOrgDok { get; set; }
		public string INNUL { get; set; }
		public string OGRNUL { get; set; }
		public string FullNameUL { get; set; }
		public int Status { get; set; }
		public DateTime DateStatus { get; set; }
		public string xml { get; set; }
		/// <summary>
		/// ListGRN and ChangeMessageNumber have no initializer and are null on a new instance, so
		/// check for null before adding.
		/// </summary>
		public List<MessageEfrsbGrn> ListGRN { get; set; }
		public string errorText { get; set; }
		public string CodeTerminationType { get; set; }
		public string DescriptionTerminationType { get; set; }
		public List<string> ChangeMessageNumber { get; set; }
		/// <summary>
		/// Manual group, by name: DecisionTypeIdManual goes with DtDecisionTypeManual and
		/// IdDlDecisionTypeManual. The ArbitrManager*Manual fields go with DtArbitrManagerManual
		/// and IdDlArbitrManagerManual.
		/// </summary>
		public int? DecisionTypeIdManual { get; set; }
		/// <summary>
		/// Non-nullable, so an unset date reads as DateTime.MinValue. DtArbitrManagerManual behaves
		/// the same way.
		/// </summary>
		public DateTime DtDecisionTypeManual { get; set; }
		public long IdDlDecisionTypeManual { get; set; }
		public string ArbitrManagerTypeManual { get; set; }
		public string FamArbitrManagerManual { get; set; }
		public string NameArbitrManagerManual { get; set; }
		public string OtchArbitrManagerManual { get; set; }
		public long? OGRNIPArbitrManagerManual { get; set; }
		public string INNArbitrManagerManual { get; set; }
		public string SNILSArbitrManagerManual { get; set; }
		public DateTime DtArbitrManagerManual { get; set; }
		public long IdDlArbitrManagerManual { get; set; }
		public long? OGRNIPFLManual { get; set; }
		public DateTime? DesicionDateManual { get; set; }
		public long IdDlManualCancel { get; set; }
		public long IdDlCreate { get; set; }
	}

	/// <summary>
	/// Информация об ГРН сообщения ЕФРСБ
	/// </summary>
	[Serializable]
	public class MessageEfrsbGrn
	{
		public long Id { get; set; }
		/// <summary>
		/// Key of the parent message. The GRN and its cancellation each have their own optional
		/// date.
		/// </summary>
		public long IdEFRSB { get; set; }
		public string OGRNULZap { get; set; }
		public string GRN { get; set; }
		public string VidZap { get; set; }
		public DateTime? DtZapGRN { get; set; }
		public string GrnCancel { get; set; }
		public DateTime? DtZapGRNCancel { get; set; }
	}
}
