namespace LorreNor.EventPubSub
{
    /// <summary>
    /// Contains extended methods of <see cref="EventScope"/>.
    /// </summary>
    internal static class EventScopeHelper
    {
        /// <summary>
        /// Returns a value indicating whether the event is valid for the network.
        /// </summary>
        /// <param name="scope">Checked event scope.</param>
        /// <returns>
        /// <b>True</b> if <paramref name="scope"/> is either <see cref="EventScope.GlobalTransitive"/> 
        /// or <see cref="EventScope.GlobalNonTransitive"/>; false otherwise.
        /// </returns>
        public static bool IsGlobal(this EventScope scope)
        {
            // Both GlobalTransitive and GlobalNonTransitive count as network-wide;
            // EventMessageHelper.IsGlobalEvent applies the same rule and must stay in step.
            return scope == EventScope.GlobalTransitive || scope == EventScope.GlobalNonTransitive;
        }
    }
}
