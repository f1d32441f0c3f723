/*
 * Immutable record of a provider's catalog name, description and usage scope, set once in the
 * constructor and passed to IGenericWebServiceServerProvider.Initialize.
 */
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Описание серверного провайдера из каталога, передаваемое провайдеру при инициализации.
	/// </summary>
	internal sealed class GenericWebServiceServerProviderMetadata
	{
		public GenericWebServiceServerProviderMetadata(string name, string description, WebServiceServerProviderUsageScope providerUsageScope)
		{
			Name = name;
			Description = description;
			ProviderUsageScope = providerUsageScope;
		}

		public string Name { get; }

		public string Description { get; }

		public WebServiceServerProviderUsageScope ProviderUsageScope { get; }
	}
}
