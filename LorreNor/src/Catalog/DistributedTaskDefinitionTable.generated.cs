using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	#region Класс DistributedTaskDefinitionTableItem

	/// <summary>
	/// Элемент таблицы.
	/// </summary>
	/// <remarks>
	/// Объект хранения записи таблицы.
	/// </remarks>
	public class DistributedTaskDefinitionTableItem : IDistributedTaskDefinitionTableItem
	{
		#region DefinitionId
		/// <summary>
		/// Идентификатор задания.
		/// </summary>
		public int DefinitionId
		{
			// Plain storage object with no validation; identifier values are not checked against
			// any table here.
			get;
			set;
		}
		#endregion

		#region CatalogId
		/// <summary>
		/// Идентификатор каталога.
		/// </summary>
		public int CatalogId
		{
			get;
			set;
		}
		#endregion

		#region DomainId
		/// <summary>
		/// Идентификатор домена.
		/// </summary>
		public int DomainId
		{
			get;
			set;
		}
		#endregion

		#region DefinitionName
		/// <summary>
		/// Имя задания.
		/// </summary>
		public string DefinitionName
		{
			get;
			set;
		}
		#endregion

		#region TypeId
		/// <summary>
		/// Идентификатор типа необходимого для выполнения задания.
		/// </summary>
		public int TypeId
		{
			get;
			set;
		}
		#endregion

		#region ClientExecutorId
		/// <summary>
		/// Идентификатор исполнителя на клиенте.
		/// </summary>
		public int ClientExecutorId
		{
			// Client and server executors are stored as separate ids, and nothing here requires
			// either one to be set.
			get;
			set;
		}
		#endregion

		#region ServerExecutorId
		/// <summary>
		/// Идентификатор исполнителя на сервере.
		/// </summary>
		public int ServerExecutorId
		{
			get;
			set;
		}
		#endregion

	}

	#endregion
}
