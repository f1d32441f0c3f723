using System;
using LorreNor.GenericPlatform.Entities;

namespace LorreNor.GenericPlatform
{
    /// <summary>A data unit provider method that could not be bound: it keeps the token, the method and why (never registered with the engine).</summary>
    internal sealed class ErrorDataUnitProviderInstance : IDataUnitProviderInstance
    {
        public ErrorDataUnitProviderInstance(DataUnitToken dataUnitToken, string providerDescription, Exception error)
        {
            DataUnitToken = dataUnitToken;
            ProviderDescription = providerDescription;
            Error = error;
        }

        public DataUnitToken DataUnitToken { get; }

        /// <summary>Unknown: the method's signature is what failed.</summary>
        public Type ParameterType => null;

        public Type ResultType => null;

        public string ProviderDescription { get; }

        public Exception Error { get; set; }
    }
}
