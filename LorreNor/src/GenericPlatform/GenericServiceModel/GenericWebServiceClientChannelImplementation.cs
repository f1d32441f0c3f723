namespace LorreNor.GenericPlatform.GenericServiceModel
{
	sealed partial class GenericWebServiceClientChannelImplementation : IGenericWebServiceChannelContract
	{
	}
}
