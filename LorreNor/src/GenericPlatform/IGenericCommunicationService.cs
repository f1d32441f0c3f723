/*
 * Creates services by contract type, either generic or at run time. Warning 1591 on missing XML
 * comments is disabled.
 */
#pragma warning disable 1591

namespace LorreNor.GenericPlatform
{
	public interface IGenericCommunicationService
	{
		TService Create<TService>();
		object Create(System.Type contractType);
	}
}
