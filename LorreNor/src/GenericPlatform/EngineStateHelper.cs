/*
 * Formats an EngineState with "g": its member name, or the number if undefined.
 */
namespace LorreNor.GenericPlatform
{
    internal static class EngineStateHelper
    {
        public static string ToFriendlyString(this EngineState state)
        {
            return state.ToString("g");
        }
    }
}
