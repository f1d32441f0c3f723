namespace LorreNor.Instrumentation
{
    /// <summary>Handling results.</summary>
    ///
    /// <remarks>Definition of the behavior of the exception handling.<para/>
    /// Determines whether exception processed by the handler should be replaced by a new exception.</remarks>
    public enum HandlingResults
    {
        /// <summary>Handler hide original exception (throws a new exception).</summary>
        ///
        /// <remarks>This is the default behavior, that should be used in most cases.</remarks>
        Hide = 0,

        /// <summary>Handler wrap original exception (throws a new exception that contains a link to the original).</summary>
        ///
        /// <remarks>Is used in rare cases.</remarks>
        Wrapped = 1,

        /// <summary>Original exception will be thrown without replacement (rethrow).</summary>
        ///
        /// <remarks>Is used in rare cases.</remarks>
        Propagate = 2,
    }
}
