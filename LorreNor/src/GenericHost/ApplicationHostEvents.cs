/*
 * Event name constants for the application host life cycle. They come in BuildUp/TearDown,
 * Initialize/Deinitialize and Activate/Deactivate pairs, plus ModuleTypeLoaded and Show. Each
 * value is its member name prefixed with ApplicationHost and a dot.
 */
#pragma warning disable 1591
namespace LorreNor.GenericHost
{
	public static class ApplicationHostEvents
	{
		public const string BuildUp = "ApplicationHost.BuildUp";
		public const string TearDown = "ApplicationHost.TearDown";

		public const string Initialize = "ApplicationHost.Initialize";
		public const string Deinitialize = "ApplicationHost.Deinitialize";

		public const string Activate = "ApplicationHost.Activate";
		public const string Deactivate = "ApplicationHost.Deactivate";

		public const string ModuleTypeLoaded = "ApplicationHost.ModuleTypeLoaded";
		public const string Show = "ApplicationHost.Show";
	}
}
