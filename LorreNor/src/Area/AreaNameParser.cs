/*
 * Turns an area-name expression into a name. A whole-string bracketed macro such as
 * "[MachineName]" goes, without its brackets, to the caller's resolver. Anything else is trimmed
 * and kept as a literal.
 */
using System;
using System.Text.RegularExpressions;

namespace LorreNor.Area
{
	internal static class AreaNameParser
	{
		private static readonly Regex MacroRegex = new Regex(@"^[ \t]*\[(?<macro>\w+)\][ \t]*$");


		public static bool TryParseAreaName(
			string areaNameExpression,
			out string areaName,
			out bool isMacro,
			Func<string, string> macroResolver)
		{
            if (macroResolver == null)
                throw new ArgumentNullException("macroResolver");

			areaName = null;
			isMacro = false;

			if (string.IsNullOrWhiteSpace(areaNameExpression))
				return false;

			MatchCollection matchCollection = MacroRegex.Matches(areaNameExpression);

			// With no macro match, the input is a literal name, so "  north " yields "north".
			if (matchCollection.Count != 1)
			{
				areaName = areaNameExpression.Trim();
				return true;
			}

			areaName = macroResolver(matchCollection[0].Groups["macro"].Value);
			isMacro = true;

			// An unknown macro, for which the resolver returns null or blank, makes the parse
			// fail.
			return (false == string.IsNullOrWhiteSpace(areaName));
		}
	}
}
