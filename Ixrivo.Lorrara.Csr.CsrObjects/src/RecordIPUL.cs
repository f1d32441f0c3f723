/*
 * Record built on RecordReg, while the other Record classes here derive from RecordRegHist. It
 * nests an address and a contact sub-record and adds seventeen fields: name variants with two
 * language lookups, OGRN, two sets of registration fields, INN, KPP and OKATO.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	public class RecordIPUL : RecordReg
	{
		#region...Поля
		/// <summary>
		/// Name fields and their language lookups use DescTableNameUL descriptors, the registration
		/// fields use DescTableIPUL, and INN, KPP and OKATO use DescGR.
		/// </summary>
		public readonly LongFieldSpr IdOPF = new LongFieldSpr(DescTableNameUL.IdOPF);
		public readonly StringField NameP = new StringField(DescTableNameUL.NameP);
		public readonly StringField NameC = new StringField(DescTableNameUL.NameC);
		public readonly StringField NameF = new StringField(DescTableNameUL.NameF);
		public readonly StringField NameN = new StringField(DescTableNameUL.NameN);
		public readonly IntFieldSpr IdLangN = new IntFieldSpr(DescTableNameUL.IdLangN);
		public readonly StringField NameI = new StringField(DescTableNameUL.NameI);
		public readonly IntFieldSpr IdLangI = new IntFieldSpr(DescTableNameUL.IdLangI);
		public readonly StringField OGRN = new StringField(DescTableIPUL.OGRN);
		public readonly DateField DtReg = new DateField(DescTableIPUL.DtReg);
		public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableIPUL.IdRegOrg);
		public readonly StringField RegNumSt = new StringField(DescTableIPUL.RegNumSt);
		public readonly LongFieldSpr IdRegOrgSt = new LongFieldSpr(DescTableIPUL.IdRegOrgSt);
		public readonly DateField DtRegSt = new DateField(DescTableIPUL.DtRegSt);
		public readonly StringField INN = new StringField(DescGR.INN);
		public readonly StringField KPP = new StringField(DescGR.KPP);
		public readonly StringField OKATO = new StringField(DescGR.OKATO);
		/// <summary>
		/// This constructor leaves IsSeparate unset on both sub-records, whereas RecordIPAdr and
		/// RecordContactIP set it to false.
		/// </summary>
		public RecordAdr Adr = new RecordAdr();
		public RecordContact Contact = new RecordContact();
		#endregion

		public RecordIPUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			// Sub-records are registered before the fields. IdRegOrg is registered after DtRegSt
			// rather than in declaration order.
			AddRecord(Adr);
			AddRecord(Contact);
			AddField(IdOPF);
			AddField(NameP);
			AddField(NameC);
			AddField(NameF);
			AddField(NameN);
			AddField(IdLangN);
			AddField(NameI);
			AddField(IdLangI);
			AddField(OGRN);
			AddField(DtReg);
			AddField(RegNumSt);
			AddField(IdRegOrgSt);
			AddField(DtRegSt);
			AddField(IdRegOrg);
			AddField(INN);
			AddField(KPP);
			AddField(OKATO);
		}
	}
}
