using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Shared
{
	/// <summary>
	/// Вспомогательный класс-помощник по разбору строки запуска приложения
	/// </summary>
	internal static class CommandLineArgsHelper
	{
		/// <summary>
		/// Разделитель имени параметра и его значения
		/// </summary>
		private const char ParameterValueSeparatorChar = '=';

		/// <summary>
		/// Знаки-признаки параметров запуска
		/// </summary>
		private static readonly char[] ParameterSigns = new[] { '/', '-' };

		/// <summary>
		/// Выполняет разбор аргументов запуска приложения
		/// </summary>
		/// <param name="args">Аргументы запуска приложения</param>
		/// <param name="parameters">Разобранные параметры запуска</param>
		/// <param name="errorMessage">Сообщение об ошибке разбора, если операция закончилась с ошибкой</param>
		/// <returns>Результат разбора аргументов запуска приложения.</returns>
		public static bool TryParseArguments(
			string[] args,
			out IDictionary<string, string> parameters,
			out string errorMessage)
		{
			// Names are compared case-insensitively, so "/Mode" and "-mode" count as duplicates.
			parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

			int argsCount = args.Length;

			// Starts at index 1, which treats args[0] as the program path. If only one element is
			// passed, an empty dictionary results and the method returns true.
			for (int argsIndex = 1; argsIndex < argsCount; ++argsIndex)
			{
				string arg = args[argsIndex];

				// An empty argument string would throw here, because arg[0] is read with no length
				// check.
				char argSign = arg[0];

				// Отсутствует ведущий знак-признак
				if (!ParameterSigns.Contains(argSign))
				{
					errorMessage = "Обнаружен аргумент запуска [" + arg + "], не являющийся параметром. " +
						"Аргументы запуска, не являющиеся параметрами, не поддерживаются. " +
						"Выполните запуск приложения с параметром /? или /help для получения справки по поддерживаемым параметрам.";
					return false;
				}

				string argName;
				string argValue;

				// Example: "/level=3" gives the name "level" and the value "3", while "-x=" gives
				// the name "x" and an empty value. In both cases the leading sign is dropped.
				int valueSepCharIndex = arg.IndexOf(ParameterValueSeparatorChar);

				// Параметр со значением
				if (valueSepCharIndex > -1)
				{
					argName = arg.Substring(1, valueSepCharIndex - 1);
					argValue = arg.Substring(valueSepCharIndex + 1);
				}
				// Параметр с символом '=' в конце и пустым значением
				else if (valueSepCharIndex == arg.Length - 1)
				{
					argName = arg.Substring(1, valueSepCharIndex - 1);
					argValue = String.Empty;
				}
				// Параметр без значения 
				else
				{
					// A flag like "/help" is stored with an empty value. Code reading it cannot
					// tell it apart from "/help=".
					argName = arg.Substring(1);
					argValue = String.Empty;
				}

				// дубликат параметра
				if (parameters.ContainsKey(argName))
				{
					errorMessage = "Обнаружено дублирование параметра запуска с именем [" + argName + "]. " +
						"Дублирующиеся параметры запуска не поддерживаются.";
					return false;
				}

				parameters.Add(argName, argValue);
			}

			errorMessage = null;
			return true;
		}

		public delegate bool ValueParser<T>(string input, out T value);

		/// <summary>
		/// Пытается получить значение необязательного параметра запуска.
		/// </summary>
		/// <typeparam name="T">Тип значения параметра</typeparam>
		/// <param name="parameters">Разобранные параметры запуска</param>
		/// <param name="parameterName">Имя параметра</param>
		/// <param name="notExistsValue">Значение по умолчанию, если параметр в аргументах запуска отсутствует</param>
		/// <param name="emptyValue">Значение, если параметр указан с пустым значением</param>
		/// <param name="parser">Делегат парсера значения параметра</param>
		/// <param name="parameterValue">Значение параметра</param>
		/// <param name="errorMessage">Сообщение об ошибке, если операция закончилась с ошибкой</param>
		/// <returns> Результат попытки получения значения параметра.</returns>
		public static bool TryGetOptionalParameterValueOrDefault<T>(
			IDictionary<string, string> parameters,
			string parameterName,
			T notExistsValue,
			T emptyValue,
			ValueParser<T> parser,
			out T parameterValue,
			out string errorMessage)
		{
			string parameterStringValue;

			// There are three outcomes: a missing name gives notExistsValue, an empty value gives
			// emptyValue, and only a non-empty text reaches the parser.
			if (!parameters.TryGetValue(parameterName, out parameterStringValue))
			{
				parameterValue = notExistsValue;
				errorMessage = null;
				return true;
			}
			if (String.IsNullOrEmpty(parameterStringValue))
			{
				parameterValue = emptyValue;
				errorMessage = null;
				return true;
			}
			// When the parser fails, parameterValue holds whatever the parser wrote, and the
			// caller must check the return value before using it.
			if (!parser(parameterStringValue, out parameterValue))
			{
				errorMessage = "Обнаружено некорректное значение параметра запуска с именем [" + parameterName + "]: [" +
					parameterStringValue + "] и типом [" + typeof(T).Name + "].";
				return false;
			}

			errorMessage = null;
			return true;
		}
	}
}
