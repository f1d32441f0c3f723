namespace LorreNor.DocumentFlow
{
    using System;

    /// <summary>
    /// Interface for provider environment.
    /// </summary>
    internal interface IProviderEnvironment
    {
        /// <summary>
        /// Gets the kind of the provider.
        /// </summary>
        /// <value>The provider kind.</value>
        ProviderKind ProviderKind { get; }

        /// <summary>
        /// Checks whether the service of the specified type is available.
        /// </summary>
        /// <param name="type">The service type.</param>
        /// <returns>Value indicating whether the service is available.</returns>
        bool CheckServiceIsAvailable(Type type);
    }
}
