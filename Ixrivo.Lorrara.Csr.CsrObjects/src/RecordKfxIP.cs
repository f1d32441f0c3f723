using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Сведения о видах КФХ ИП 
	/// </summary>
	public class RecordKfxIP: RecordRegHist
	{
		/// <summary>
		/// КФХ
		/// </summary>
		public readonly IntField PrzKfx = new IntField(DescTableIPActual.PrzKfx);
		
		/// <summary>
		/// Farm-enterprise flag of a sole trader, a single plain integer with no reference-book
		/// lookup.
		/// </summary>
		public RecordKfxIP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
		{
			AddField(PrzKfx);
		}


	}
}
