using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Запись об учете ВГА как плательщика УСН
	/// </summary>
	[System.Serializable]
	public class RecordVGAUSN : RecordRegHist
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="rootCSRObject">Корненвый объект</param>
		public RecordVGAUSN(CSRObject rootCSRObject)
			: this(DescTableVGA.DescriptionUSN, rootCSRObject) 
		{
		}
        
		/// <summary>
		/// Дата постановки на учет
		/// </summary>
		public readonly DateField DtPost = new DateField(DescTableUchetNO.DtPost);

		/// <summary>
		/// Дата снятия с учетат от ФНС
		/// </summary>
		public readonly DateField DtSn = new DateField(DescTableUchetNO.DtSn);
		
		/// <summary>
		/// Флаг регистрации УСН
		/// </summary>
		public readonly IntField IsUsn = new IntField(DescTableVGA.IsUsn);

		/// <summary>
		/// Конструктор
		/// </summary>
		///<param name="desc">Описание таблицы</param> 
		///<param name="rootCSRObject">Корненвый объект</param>
		public RecordVGAUSN(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject) 
		{
			// Both constructors reach this one, so the three fields are always registered.
			AddField(DtPost);
			AddField(DtSn);
			AddField(IsUsn);
		}
	}
}
