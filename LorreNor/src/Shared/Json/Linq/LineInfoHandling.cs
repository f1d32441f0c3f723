namespace LorreNor.Shared.Json.Linq
{
    /// <summary>
    /// Specifies how line information is handled when loading JSON.
    /// </summary>
    public enum LineInfoHandling
    {
        /// <summary>
        /// Ignore line info.
        /// </summary>
        Ignore = 0,
        /// <summary>
        /// Load line info.
        /// </summary>
        Load = 1
    }
}
