/*
 * Time zone kind found while parsing: unspecified, UTC, or a local offset west or east of UTC.
 */
using System.Security.Cryptography.X509Certificates;

namespace LorreNor.Shared.Json.Utilities
{
    internal enum ParserTimeZone
    {
        Unspecified = 0,
        Utc = 1,
        LocalWestOfUtc = 2,
        LocalEastOfUtc = 3,
    }
}
