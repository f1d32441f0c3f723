/*
 * Climbs the ParentHostEngine chain from the collection's host engine until a parent is null, and
 * returns that root engine's published services.
 */
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	public static class GenericHostHelpers
	{
		public static IPublishedServices GetRootPublisher(this IReadOnlyServiceCollection services)
		{
			IHostEngineService hostEngineService = services.Get<IHostEngineService>();
			while (true)
			{
				IHostEngineService root = hostEngineService.ParentHostEngine;
				if(root == null)
					break;
				hostEngineService = root;
			}
			return hostEngineService.HostPublishedServices;
		}
	}
}
