namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Base interface for document flow task provider.
    /// </summary>
    public interface ITaskProvider
    {
        /// <summary>
        /// Gets display name of the task provider.
        /// </summary>
        /// <value>The display name of the task provider.</value>
        string DisplayName { get; }

        /// <summary>
        /// Gets detail description of the task provider.
        /// </summary>
        /// <value>The detail description of the task provider.</value>
        string Description { get; }
    }
}
