using System.ComponentModel;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Hidden from editors; the constant names the LorreNor event source.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[EventSources()]
	public static class DefaultEventSources
	{
		/// <summary>
		/// Подсистема классов LorreNor
		/// </summary>
		[EventSource()]
		public const string LorreNor = "LorreNor";
	}
}
