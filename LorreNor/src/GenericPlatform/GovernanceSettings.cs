/*
 * Immutable record of a color name, three integer thresholds, a timeout and an options string. The
 * constructor fixes all of them, and get-only properties expose them, with two shared presets at
 * opposite extremes.
 */
namespace LorreNor.GenericPlatform
{
	internal class GovernanceSettings
	{
		public GovernanceSettings(string color, int skipThreshold, int waitThreshold,
			int baseThreshold, int timeout, string options)
		{
			Color = color;
			SkipThreshold = skipThreshold;
			WaitThreshold = waitThreshold;
			BaseThreshold = baseThreshold;
			Timeout = timeout;
			Options = options;
		}

		public string Color { get; }
		public int SkipThreshold { get; }
		public int WaitThreshold { get; }
		public int BaseThreshold { get; }
		public int Timeout { get; }
		public string Options { get; }

		/// <summary>
		/// Preset with every numeric limit at int.MaxValue and empty options.
		/// </summary>
		public static readonly GovernanceSettings White =
			new GovernanceSettings("white", int.MaxValue, int.MaxValue, int.MaxValue, int.MaxValue, string.Empty);
		/// <summary>
		/// Same shape as the preset above, with every limit at zero.
		/// </summary>
		public static readonly GovernanceSettings Black =
			new GovernanceSettings("black", 0, 0, 0, 0, string.Empty);

		public override string ToString()
		{
			return $"Color: {Color}; SkipThreshold: {SkipThreshold}; WaitThreshold: {WaitThreshold}; Timeout: {Timeout}; Options: {Options}";
		}
	}
}
