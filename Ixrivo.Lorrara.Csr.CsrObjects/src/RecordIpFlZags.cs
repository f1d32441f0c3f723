/*
 * Record that pairs three name parts and FID with AktNum, AktDt and AktType from DescTableFL.
 * Unlike RecordIPFL it adds no validation, so empty names are not flagged here.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// ИП ФЛ
	/// </summary>
	public class RecordIPFLZags: RecordRegHist
	{
		public readonly StringField FamFL = new StringField(DescTableIPFL.FamFL);
		public readonly StringField NameFL  = new StringField(DescTableIPFL.NameFL);
		public readonly StringField OtchFL = new StringField(DescTableIPFL.OtchFL);
		public readonly LongField FID = new LongField(DescBase.FID);
		public readonly StringField AktNum = new StringField(DescTableFL.AktNum);
		public readonly DateField AktDt = new DateField(DescTableFL.AktDt);
		public readonly IntField AktType = new IntField(DescTableFL.AktType);
		/// <summary>
		/// FID is declared fourth but registered last. The base receives the table and root object
		/// unchanged.
		/// </summary>
		public RecordIPFLZags(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(FamFL);
			AddField(NameFL);
			AddField(OtchFL);
			AddField(AktNum);
			AddField(AktDt);
			AddField(AktType);
			AddField(FID);
		}
	}
}
