using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	/// <summary>
	/// Сведения о документах, подтверждающих право иностранного гражданина или лица без гражданства на
	/// пребывание (проживание) в РФ 
	/// </summary>
	public class RecordDDN: RecordRegHist
	{
		public readonly IntFieldSpr IdOsnDN = new IntFieldSpr(DescTableDDN.IdOsnDN);
		public readonly IntFieldSpr IdDokDN = new IntFieldSpr(DescTableDDN.IdDokDN);
		public readonly StringField NumDok = new StringField(DescTableDDN.NumDok);
		public readonly DateField DtDok = new DateField(DescTableDDN.DtDok);
		public readonly StringField NameOrg = new StringField(DescTableDDN.NameOrg);
		
		/// <summary>
		/// Document giving a foreign citizen or stateless person the right to stay, with both its
		/// basis and its kind taken from reference books.
		/// </summary>
		public RecordDDN(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(IdOsnDN);
			AddField(IdDokDN);
			AddField(NumDok);
			AddField(DtDok);
			AddField(NameOrg);
		}
	}
}
