/*
 * Outcome of a parse: none, success, overflow or invalid, with None as zero.
 */
namespace LorreNor.Shared.Json.Utilities
{
    internal enum ParseResult
    {
        None = 0,
        Success = 1,
        Overflow = 2,
        Invalid = 3,
    }
}
