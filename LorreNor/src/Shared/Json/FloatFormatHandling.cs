using System;

namespace LorreNor.Shared.Json
{
    /// <summary>
    /// Specifies float format handling options when writing special floating point numbers, e.g. <see cref="F:System.Double.NaN"/>,
    /// <see cref="F:System.Double.PositiveInfinity"/> and <see cref="F:System.Double.NegativeInfinity"/> with <see cref="JsonTextWriter"/>.
    /// </summary>
    public enum FloatFormatHandling
    {
        /// <summary>
        /// Write special floating point numbers as strings.
        /// If <see cref="JsonTextWriter.QuoteChar"/> is <c>'</c> then <see cref="F:System.Double.NaN"/> is written as <c>'NaN'</c>.
        /// </summary>
        String = 0,
        /// <summary>
        /// Write special floating point numbers as symbols.
        /// <see cref="F:System.Double.NaN"/> is written as <c>NaN</c>,
        /// <see cref="F:System.Double.PositiveInfinity"/> as <c>Infinity</c>,
        /// and <see cref="F:System.Double.NegativeInfinity"/> as <c>-Infinity</c>.
        /// </summary>
        Symbol = 1,
        /// <summary>
        /// Write special floating point numbers as the <see cref="JsonWriter.WriteValue(string)"/> is passed null.
        /// <see cref="F:System.Double.NaN"/> is written as <c>null</c>,
        /// <see cref="F:System.Double.PositiveInfinity"/> as <c>null</c>,
        /// and <see cref="F:System.Double.NegativeInfinity"/> as <c>null</c>.
        /// </summary>
        DefaultValue = 2
    }
}
