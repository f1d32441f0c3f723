namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal sealed partial class GenericWebServiceDiscoveryCatalogWorkerService
	{
		/// <summary>What the discovery catalog publishes of a service instance (JSON): its address, site and network.</summary>
		internal sealed class ServiceInstanceMetadataItem
		{
			public string Url { get; set; }
			public string Site { get; set; }
			public string Network { get; set; }
		}
	}
}
