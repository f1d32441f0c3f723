/*
 * Record that adds six fields whose descriptors come from two classes: IdDokFL, SerDok, NumDok and
 * DtDok from DescTableIPFL, and NameOrg and KodOrg from DescTableFL.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	/// <summary>
	/// Сведения о документах, удостоверяющих личность
	/// </summary>
	public class RecordDUL: RecordRegHist
	{
		public readonly IntFieldSpr IdDokFL = new IntFieldSpr(DescTableIPFL.IdDokFL);
		public readonly StringField SerDok = new StringField(DescTableIPFL.SerDok);
		public readonly StringField NumDok = new StringField(DescTableIPFL.NumDok);
		public readonly DateField DtDok = new DateField(DescTableIPFL.DtDok);
		public readonly StringField NameOrg = new StringField(DescTableFL.NameOrg);
		public readonly StringField KodOrg = new StringField(DescTableFL.KodOrg);

		/// <summary>
		/// Fields are registered in declaration order. The table descriptor and root object go
		/// unchanged to the base.
		/// </summary>
		public RecordDUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(IdDokFL);
			AddField(SerDok);
			AddField(NumDok);
			AddField(DtDok);
			AddField(NameOrg);
			AddField(KodOrg);
		}
	}
}
