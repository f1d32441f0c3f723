/*
 * Formats StatusSignals as enum name text with "g", as EngineStateHelper does.
 */
namespace LorreNor.GenericPlatform
{
    internal static class StatusSignalsHelper
    {
        public static string ToFriendlyString(this StatusSignals signals)
        {
            return signals.ToString("g");
        }
    }
}
