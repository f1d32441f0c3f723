using System;

namespace LorreNor.Shared.Json
{
    /// <summary>
    /// Specifies how floating point numbers, e.g. <c>1.0</c> and <c>9.9</c>, are parsed when reading JSON text.
    /// </summary>
    public enum FloatParseHandling
    {
        /// <summary>
        /// Floating point numbers are parsed to <see cref="F:Double"/>.
        /// </summary>
        Double = 0,
        /// <summary>
        /// Floating point numbers are parsed to <see cref="F:Decimal"/>.
        /// </summary>
        Decimal = 1
    }
}
