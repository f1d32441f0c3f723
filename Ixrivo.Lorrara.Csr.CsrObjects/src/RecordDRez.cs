/*
 * Record that adds seven fields to its base: one lookup integer, two strings, three dates and one
 * plain integer. The constructor registers each of them with the base record.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Сведения о ВНЖ
	/// </summary>
	public class RecordDRez: RecordRegHist
	{
		public readonly IntFieldSpr IdDokRez = new IntFieldSpr(DescTableDRez.IdDokRez);
		public readonly StringField NumDok = new StringField(DescTableDRez.NumDok);
		public readonly DateField DtDok = new DateField(DescTableDRez.DtDok);
		public readonly StringField NameOrg = new StringField(DescTableDRez.NameOrg);
		public readonly DateField DtStartDok = new DateField(DescTableDRez.DtStartDok);
		public readonly DateField DtEndDok = new DateField(DescTableDRez.DtEndDok);
		public readonly IntField PrzSrok = new IntField(DescTableDRez.PrzSrok);
		/// <summary>
		/// Passes the table descriptor and the owning root object straight to the base, then
		/// registers the fields in declaration order.
		/// </summary>
		public RecordDRez(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(IdDokRez);
			AddField(NumDok);
			AddField(DtDok);
			AddField(NameOrg);
			AddField(DtStartDok);
			AddField(DtEndDok);
			AddField(PrzSrok);
		}
	}
}
