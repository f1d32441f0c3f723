/*
 * Defines the record for an offender who is a natural person: DescrFLNarushitel holds the
 * descriptors, and RecFLNarushitel builds one field per string descriptor plus nested records for
 * personal details, address and a legal-entity block. The same record type serves both as
 * RecNarushitel.FLNarushitel and, inside RecULNarushitel, as SvedDLFL.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Internals;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescrFLNarushitel
	{
		public static readonly DescTable Description = new DescTable("DescrFLNarushitel", "DescrFLNarushitel", "НомЗап", "Сведения о нарушителе ФЛ");
		public static readonly DescTable SvedFL = new DescTable("SvedFL", "SvedFL", "", "Сведения о нарушителе ФЛ");
		public static readonly DescTable SvedAdrFL = new DescTable("SvedAdrFL", "SvedAdrFL", "", "Сведения о адресе нарушителя ФЛ");
		public static readonly DescStringField IFNSFL = new DescStringField("IFNSFL", "КодНОФЛ", "КодНОФЛ", "Код НО по МЖ ФЛ", 0, 4, "");
		public static readonly DescStringField DOLGDL = new DescStringField(
			"DOLGDL", "DOLGDL", "DOLGDL", "Должность нарушителя должностного лица", 0, 150, "");
		public static readonly DescStringField AdresText = new DescStringField("AdresText", "AdresText", "AdresText", "Адрес техт", 0, 1000, "");
		public static readonly DescTable SvedULDL = new DescTable("SvedULDL", "SvedULDL", "", "Сведения о ЮЛ нарушителя должностного лица");
	}

	public class RecFLNarushitel : Record
	{
		#region Поля
		public readonly StringField IFNSFL = new StringField(DescrFLNarushitel.IFNSFL);
		public readonly StringField DOLGDL = new StringField(DescrFLNarushitel.DOLGDL);
		public readonly StringField AdresText = new StringField(DescrFLNarushitel.AdresText);
		#endregion

		public RecordFL SvedFL = new RecordFL(DescTableFL.Description);
		public RecordAdr SvedAdrFL = new RecordAdr(DescTableAdr.Description);
		public RecordRUL SvedULDL = new RecordRUL(DescrFLNarushitel.SvedULDL);

		/// <summary>
		/// Registers parts with the base Record in a fixed order: the two sub-records, then the
		/// three string fields, then SvedULDL. A part declared above but not added here is not
		/// registered.
		/// </summary>
		public RecFLNarushitel(DescTable table)
			: base(table)
		{
			AddRecord(SvedFL);
			AddRecord(SvedAdrFL);
			AddField(IFNSFL);
			AddField(DOLGDL);
			AddField(AdresText);
			AddRecord(SvedULDL);
		}
	}
}
