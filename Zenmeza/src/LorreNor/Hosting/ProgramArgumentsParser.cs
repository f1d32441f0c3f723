/*
 * Turns command-line arguments into a case-insensitive name-to-value map. Any argument that does
 * not start with '/' or '-', and any name given twice, prints a console message and fails the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Hosting
{
	static class ProgramArgumentsParser
	{
		const char ParameterValueSeparatorChar = '=';
		static readonly char[] ParameterSigns = { '/', '-' };

		internal static bool TryParseArguments(string[] args, out IDictionary<string, string> parameters)
		{
			parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			int length = args.Length;

			// Starts at index 1, so args[0] is never parsed.
			for (int i = 1; i < length; i++)
			{
				var parameter = args[i];

				char paramSign = parameter[0];

				if (!ParameterSigns.Contains(paramSign))
				{
					Console.WriteLine("Обнаружен аргумент запуска [" + parameter + "], не являющийся параметром. " + "Аргументы запуска, не являющиеся параметрами, не поддерживаются. " + "Выполните запуск приложения с параметром /? или /help для получения справки по поддерживамым параметрам.");
					parameters = null;
					return false;
				}

				string paramName, paramValue;

				var separatorIndex = parameter.IndexOf(ParameterValueSeparatorChar);

				// Example: "/config=app.xml" gives name "config" and value "app.xml", "/x=" gives
				// an empty value, and "-debug" without '=' also gives an empty value.
				if (separatorIndex > -1)
				{
					paramName = parameter.Substring(1, separatorIndex - 1);
					paramValue = parameter.Substring(separatorIndex + 1);
				}
				else if (separatorIndex == parameter.Length - 1)
				{
					paramName = parameter.Substring(1, separatorIndex - 1);
					paramValue = string.Empty;
				}
				else
				{
					paramName = parameter.Substring(1);
					paramValue = string.Empty;
				}

				// Because of the OrdinalIgnoreCase comparer, "/Debug" and "-debug" count as the
				// same name and make the call fail with parameters set to null.
				if (parameters.ContainsKey(paramName))
				{
					Console.WriteLine("Обнаружено дублирование параметра запуска с именем [" + paramName + "]. " + "Дублирующиеся параметры запуска не поддерживаются.");
					parameters = null;
					return false;
				}

				parameters.Add(paramName, paramValue);
			}

			return true;
		}

		/// <summary>
		/// Lookups with these names in the parsed dictionary ignore case, so NoWait also matches
		/// "/nowait".
		/// </summary>
		internal static class ParameterNames
		{
			public const string Debug = "debug";
			public const string Quiet = "quiet";
			public const string NoWait = "noWait";
			public const string Config = "config";

			public const string Help = "?";
			public const string HelpAlt = "help";

			public const string Role = "role";
		}
	}
}
