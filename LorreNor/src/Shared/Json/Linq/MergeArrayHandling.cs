namespace LorreNor.Shared.Json.Linq
{
    /// <summary>
    /// Specifies the behavior when merging two <see cref="JArray">JArrays</see>.
    /// </summary>
    public enum MergeArrayHandling
    {
        /// <summary>
        /// Concatenate arrays.
        /// </summary>
        Concat,
        /// <summary>
        /// Union arrays, skipping items that already exist.
        /// </summary>
        Union,
        /// <summary>
        /// Replace all items in the array with new items.
        /// </summary>
        Replace,
        /// <summary>
        /// Merge array items together, matched by index.
        /// </summary>
        Merge
    }
}
