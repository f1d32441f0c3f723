namespace LorreNor.Shared.Json
{
    /// <summary>
    /// Specifies metadata property handling options for the <see cref="JsonTextReader"/>.
    /// </summary>
    public enum MetadataPropertyHandling
    {
        /// <summary>
        /// Read metadata properties located at the start of a JSON object.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Read metadata properties located anywhere in a JSON object. Values are cached until required.
        /// Required for a JSON object that does not have its metadata properties at its start.
        /// </summary>
        ReadAhead = 1,
        /// <summary>
        /// Do not try to read metadata properties.
        /// </summary>
        Ignore = 2
    }
}
