/*
 * Creates engine instances and takes them back through ReleaseInstance.
 */
using LorreNor.GenericHost;

namespace LorreNor.Dal
{
	public interface IDalEngineService
	{
		IDalEngineInstance CreateInstance();

		void ReleaseInstance(IDalEngineInstance instance);
	}
}
