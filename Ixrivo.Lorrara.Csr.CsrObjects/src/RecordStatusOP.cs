/*
 * One status-history entry holding an NZOM string, a status code and a source reference, added to
 * the base history record's fields. The caller supplies the table description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects 
{
	/// <summary>
	/// История статусов УК
	/// </summary>
	[Serializable]
	public class RecordStatusOP : RecordRegHist
	{
		public readonly StringField NZOM = new StringField(DescTableOM.NZOM);
		/// <summary>
		/// Его статус
		/// </summary>
		public readonly IntField IdStatus = new IntField(DescTableStatusMN.IdStatus);
		/// <summary>
		/// Источник
		/// </summary>
		public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableStatusMN.IdRegOrg);


		//--------конструктор-----------			
		public RecordStatusOP(DescTable table, CSRObject rootCSRObject)
			: base(table, rootCSRObject)
		{
			AddField(NZOM);
			AddField(IdStatus);
			AddField(IdRegOrg);

		}

		//--------------------------------------

	}
}
