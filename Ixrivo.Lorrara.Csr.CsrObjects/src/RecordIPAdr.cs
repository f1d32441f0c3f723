/*
 * Address record that nests an address sub-record and a contact sub-record and adds four code
 * fields. It counts itself as empty whenever its address is empty.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	public class RecordIPAdr : RecordRegHist
	{
		public readonly StringField OKATO = new StringField(DescGR.OKATO);
		public readonly StringField KTMOB = new StringField(DescGR.KTMOB);
		public readonly StringFieldSpr SOUN = new StringFieldSpr(DescTableULAdr.SOUN);
		public readonly StringFieldSpr UNO = new StringFieldSpr(DescTableULAdr.UNO);
		public RecordAdr Adr = new RecordAdr();
		public RecordContact Contact = new RecordContact();

		/// <summary>
		/// Shortcut constructor that uses DescTableAdrIP.Description as the table descriptor.
		/// </summary>
		public RecordIPAdr(CSRObject rootCSRObject) : this(DescTableAdrIP.Description, rootCSRObject)
		{
		}
		
		public RecordIPAdr(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddRecord(Adr);
			AddRecord(Contact);
			Adr.IsSeparate = false;
			AddField(OKATO);
			AddField(KTMOB);
			AddField(SOUN);
			AddField(UNO);
		}
		
		/// <summary>
		/// Only Adr decides the result: a record with OKATO, SOUN or contact data filled but an
		/// empty Adr still returns true.
		/// </summary>
		public override bool IsEmpty()
		{			
			return Adr.IsEmpty();
		}
	}
}
