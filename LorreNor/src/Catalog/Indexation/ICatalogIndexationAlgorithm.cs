using LorreNor.Validation;

namespace LorreNor.Catalog.Indexation
{
	/// <summary>
	/// The basic interface for the component creating index-based catalog.
	/// </summary>
	public interface ICatalogIndexationAlgorithm
	{
		/// <summary>
		/// Applies index to the catalog items.
		/// </summary>
		/// <param name="catalogModel">A current catalog model.</param>
		/// <param name="validationScope">An instance of validation scope object.</param>
		/// <param name="indexationReport">An object to memorize the process of indexation.</param>
		/// <returns>A result of catalog indexation process.</returns>
		CatalogIndexationResult MakeIndex(ICatalogItemFactory catalogModel, IValidationScope validationScope, IIndexationReport indexationReport);
	}
}
