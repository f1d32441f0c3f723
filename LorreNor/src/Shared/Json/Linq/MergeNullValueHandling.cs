using System;

namespace LorreNor.Shared.Json.Linq
{
    /// <summary>
    /// Specifies the behavior when encountering a null value when merging JSON.
    /// </summary>
    [Flags]
    public enum MergeNullValueHandling
    {
        /// <summary>
        /// The null value is ignored during the merge.
        /// </summary>
        Ignore = 0,
        /// <summary>
        /// The null value is merged into the destination.
        /// </summary>
        Merge = 1
    }
}
