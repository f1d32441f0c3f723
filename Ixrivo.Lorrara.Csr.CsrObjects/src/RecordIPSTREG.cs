/*
 * Record with RegNum, DtReg, IdRegOrg and INN fields, in which the IdRegOrg lookup field is linked
 * to the record's own date field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	public class RecordIPSTREG : RecordRegHist
	{
		public readonly StringField RegNum = new StringField(DescTableSTREG.RegNum);
		public readonly DateField DtReg = new DateField(DescTableSTREG.DtReg);
		public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableSTREG.IdRegOrg);
		public readonly StringField INN = new StringField(DescGR.INNFL);
		
		public RecordIPSTREG(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(RegNum);
    		AddField(DtReg);
    		AddField(IdRegOrg);
    		AddField(INN);
			
			// Set after registration, so IdRegOrg refers to the same DtReg instance that this
			// record registered.
			IdRegOrg.SprDateField = DtReg;
		}
	}
}
