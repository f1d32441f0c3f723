/*
 * Nests a contact sub-record, marked non-separate, together with a status lookup field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{	
	public class RecordContactIP : RecordRegHist
	{
		public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableContact.IdStatus);
		public RecordContact Contact = new RecordContact();
		
		public RecordContactIP(CSRObject rootCSRObject) : base(DescTableContact.DescriptionIP, rootCSRObject)
		{
			Contact.IsSeparate = false;
			AddField(IdStatus);
			AddRecord(Contact);
		}
		
        /// <summary>
        /// True only when IdKorr is 0, now falls from DtStart up to before GetDtEnd(), and IdStatus
        /// is not 3.
        /// </summary>
        public override bool IsAlive()
        {
            return IdKorr.Value == 0 && GetDtEnd() > System.DateTime.Now && DtStart.AsDate <= System.DateTime.Now && !(IdStatus.AsInt == 3);
        }
		
	}
}
