using System;
using static LorreNor.Catalog.Providers.TypeProvider;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Provider of logical catalog that indexes document flow objects API types.
	/// </summary>
	public sealed class LogicalCatalogIndexedTypesProvider : ILogicalCatalogIndexedTypesProvider {
		static readonly Type[] AllRoles = {
				typeof(IDummyAttachProvider),
				typeof(SignatureTokenContent),
				typeof(AttachTokenContent),
				typeof(AttachItemToken),
			};



		/// <summary>
		/// Gets types of indexed objects accessible for a specified roleName. You can
		/// specify null roleName if you want to access all the objects provided by
		/// the logical catalog that implements this interface (for testing purposes).
		/// </summary>
		public Type[] GetTypes(string roleName) {
			// roleName is ignored, null included. Every caller gets this same static array, so
			// changing it changes it for all.
			return AllRoles;
		}
	}
}
