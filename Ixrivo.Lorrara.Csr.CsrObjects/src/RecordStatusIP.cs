using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Сведения об ОГРНИП ИП 
	/// </summary>
	public class RecordStatusIP: RecordRegHist
	{
		/// <summary>
		/// ОРГНИП ИП
		/// </summary>
		public readonly StringField OGRNIP = new StringField(DescTableStatusIP.OGRNIP);
		/// <summary>
		/// Вид ИП
		/// </summary>
		public readonly IntFieldSpr IdVidIP = new IntFieldSpr(DescTableIPActual.IdVidIP);
		/// <summary>
		/// Статус записи
		/// </summary>
		public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableIPActual.IdStatus);
		/// <summary>
		/// Код органа, зарегистрировавшего ИП
		/// </summary>
		public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableStatusUL.IdRegOrg);
		/// <summary>
		/// ИНН ИП
		/// </summary>
		public readonly StringField INN = new StringField(DescGR.INNFL);
		
		/// <summary>
		/// Registration status of a sole trader; the registering body and the INN reuse
		/// descriptions from the legal-entity and common tables.
		/// </summary>
		public RecordStatusIP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			// Fields are registered in this order; the order of AddField calls is the order the
			// record knows its fields in.
			AddField(OGRNIP);
			AddField(IdVidIP);
			AddField(IdStatus);
			AddField(IdRegOrg);
			AddField(INN);
		}


	}
}
