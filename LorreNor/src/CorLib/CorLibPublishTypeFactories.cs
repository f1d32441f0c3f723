using LorreNor.Factory;
using LorreNor.Shared;

namespace LorreNor.CorLib
{
	/// <summary>
	/// Регистрация фабрик сборки CorLib.
	/// </summary>
	internal class CorLibPublishTypeFactories : TypeCatalogBase
	{
		/// <summary>
		/// An empty name with no factories: this catalog contributes no contracts.
		/// </summary>
		public CorLibPublishTypeFactories()
			: base(string.Empty, GroupAspect.Core, new TypeFactory[] { })
		{
		}
	}
}
