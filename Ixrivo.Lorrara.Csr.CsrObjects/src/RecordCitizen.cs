/*
 * Record that adds two lookup integer fields, IdVidCitizen and IdOKSM, and registers both with its
 * base in the constructor.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	public class RecordCitizen : RecordRegHist
	{
		public readonly IntFieldSpr IdVidCitizen = new IntFieldSpr(DescTableIPActual.IdVidCitizen);
		public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableCitizen.IdOKSM);
		
		public RecordCitizen(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(IdVidCitizen);
			AddField(IdOKSM);
		}
	}
}
