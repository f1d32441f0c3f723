/*
 * Parses and matches location lists, which are strings of names separated by semicolons, spaces or
 * line breaks. SplitLocations turns such a string into trimmed, non-empty entries. The matchers
 * scan the raw string and accept a hit only when it is bounded by a delimiter or by the string's
 * ends, with a standalone "*" matching everything.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Configuration
{
    public static class LocationsUtil
    {
        /// <summary>
        /// Runs of separators produce empty pieces, which RemoveEmptyEntries drops.
        /// </summary>
        private static readonly string[] locations_delimiters = new string[] { ";", " ", "\r\n", "\r", "\n" };
        private static readonly char[] locations_blank_chars = new char[] { ' ', '\r', '\n' };
        /// <summary>
        /// Characters that count as a boundary on either side of a match.
        /// </summary>
        private static readonly char[] locations_delimiter_chars = new char[] { ';', ' ', '\r', '\n' };

        public static List<string> SplitLocations(string locations)
        {
            var result = new List<string>();
            if (string.IsNullOrEmpty(locations))
                return result;

            // Example: "a; b\r\nc" splits into "a", "b" and "c".
            string[] segments = locations.Split(locations_delimiters, StringSplitOptions.RemoveEmptyEntries);
            foreach (var i in segments)
            {
                var s = i.Trim(locations_blank_chars);
                if (s.Length > 0)
                {
                    result.Add(s);
                }
            }
            return result;
        }

        public static bool MatchAnyLocation(string locations)
        {
            // Example: "web1; *" finds the star at 6 with ' ' before it and the end after, so the
            // result is true; "a*b" gives false.
            int index = locations.IndexOf('*');
            if (index >= 0)
            {
                var next_index = index + 1;

                bool valid_prev = index == 0 || Array.IndexOf(locations_delimiter_chars, locations[index - 1]) >= 0;
                bool valid_next = next_index == locations.Length || Array.IndexOf(locations_delimiter_chars, locations[next_index]) >= 0;
                if (valid_prev && valid_next)
                    return true;
            }
            return false;
        }

        public static bool MatchLocation(string shortComputerName, string locations)
        {
            int index = locations.IndexOf('*');
            int next_index;
            bool valid_prev;
            bool valid_next;
            if (index >= 0)
            {
                next_index = index + 1;

                valid_prev = index == 0 || Array.IndexOf(locations_delimiter_chars, locations[index - 1]) >= 0;
                valid_next = next_index == locations.Length || Array.IndexOf(locations_delimiter_chars, locations[next_index]) >= 0;
                if (valid_prev && valid_next)
                    return true;
            }

            // An empty name can never match, so only the wildcard can succeed in that case.
            if (string.IsNullOrEmpty(shortComputerName))
                return false;

            // The search is case-insensitive and restarts from index + 1 after a bounded miss. For
            // name "srv" in "srv01;SRV", the hit at 0 fails because '0' follows, then the hit at 6
            // is bounded by ';' and the end, so the result is true.
            index = locations.IndexOf(shortComputerName, StringComparison.OrdinalIgnoreCase);
            while (index >= 0)
            {
                next_index = index + shortComputerName.Length;
                valid_prev = index == 0 || Array.IndexOf(locations_delimiter_chars, locations[index - 1]) >= 0;
                valid_next = next_index == locations.Length || Array.IndexOf(locations_delimiter_chars, locations[next_index]) >= 0;
                if (valid_prev && valid_next)
                    return true;

                index = locations.IndexOf(shortComputerName, index + 1, StringComparison.OrdinalIgnoreCase);
            }

            return false;
        }
    }
}
