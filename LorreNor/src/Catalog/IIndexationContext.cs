using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный контекст процесса индексации каталога.
	/// </summary>
	public interface IIndexationContext
	{
		/// <summary>
		/// Индексируемый каталог.
		/// </summary>
		ICatalogItemFactory Catalog { get; }

		/// <summary>
		/// Индексируемые области каталога.
		/// </summary>
		ReadOnlyCollection<IDomainItemFactory> Domains { get; }
	}
}
