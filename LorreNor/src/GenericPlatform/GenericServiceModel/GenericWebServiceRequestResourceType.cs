/*
 * Named string constants for kinds of requested resource, where each constant's value is the same
 * text as its field name. Because they are static readonly fields rather than const, they cannot
 * appear in switch case labels or attribute arguments, but comparisons with ordinary string
 * equality work as usual.
 */
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal sealed class GenericWebServiceRequestResourceType
	{
		public static readonly string MainFrame = "MainFrame";
		public static readonly string SubFrame = "SubFrame";
		public static readonly string Stylesheet = "Stylesheet";
		public static readonly string Script = "Script";
		public static readonly string Image = "Image";
		public static readonly string FontResource = "FontResource";
		public static readonly string SubResource = "SubResource";
		public static readonly string Object = "Object";
		public static readonly string Media = "Media";
		public static readonly string Worker = "Worker";
		public static readonly string SharedWorker = "SharedWorker";
		public static readonly string Prefetch = "Prefetch";
		public static readonly string Favicon = "Favicon";
		public static readonly string Xhr = "Xhr";
		public static readonly string Ping = "Ping";
		public static readonly string ServiceWorker = "ServiceWorker";
		public static readonly string CspReport = "CspReport";
		public static readonly string PluginResource = "PluginResource";
	}
}
