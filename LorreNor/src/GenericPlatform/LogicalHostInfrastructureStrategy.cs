/*
 * Turns the logical host manager section of a configuration profile into a
 * LogicalHostManagerSettings object and rejects the whole load if any value is out of range.
 * LoadConfiguration copies each status element either into the default execution settings or into
 * a dictionary keyed by lowercased status name, then runs PerformSanityCheck on the default entry
 * and on every keyed entry. IsAdvancedStatusNameValid is the shared name test for dictionary keys
 * and for the transition targets inside each entry. Each rejection is written to the
 * instrumentation service as an error entry and then thrown as a ConfigurationErrorsException with
 * the same text.
 */
using System;
using System.Diagnostics;
using System.Linq;
using LorreNor.Configuration;
using LorreNor.Instrumentation;
using System.Configuration;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Реализует базовую стратегию работы для хостинга, состоящего из логических хостов, сервиса логических хостов и хоста с единственным логическим хостов.
	/// </summary>
	public sealed class LogicalHostInfrastructureStrategy
	{
		/// <summary>
		/// Message type given to every error entry this class writes, so all configuration
		/// rejections from here share one type.
		/// </summary>
		private const string ConfigurationErrorMessageType = "Core-GenericPlatform-Configuration-Error";

		/// <summary>
		/// The profile must contain the section, or a ConfigurationErrorsException is thrown before
		/// anything is logged. Validation runs only after all statuses are copied, and any bad
		/// value stops the load, so no partial settings are returned.
		/// </summary>
		internal static LogicalHostManagerSettings LoadConfiguration(String configurationProfile, IConfigurationDataService configurationDataService, IInstrumentationService instrumentationService)
		{
			LogicalHostManagerConfigurationSection configurationSection;

			// A failed lookup is a hard error; only a lookup that succeeds with a null section
			// falls through to default-constructed settings.
			if (!configurationDataService.TryGetSection<LogicalHostManagerConfigurationSection>(new ProfileInfo(configurationProfile), out configurationSection))
				throw new ConfigurationErrorsException("Не найдена секция LogicalHostManagerConfigurationSection в профиле " + configurationProfile);

			LogicalHostManagerSettings settings;
			// With no section, no status elements are read, and the default entry checked below is
			// whatever the settings constructor provides.
			if (configurationSection == null)
				settings = new LogicalHostManagerSettings();
			else
			{
				settings = new LogicalHostManagerSettings
				{
					PostShutdownHostingRequest = configurationSection.PostShutdownHostingRequest
				};

				// Statuses are handled in configuration order; if several names lowercase to
				// "default" (say "Default" and "DEFAULT", which the collection keys separately),
				// each assignment replaces the previous one and the last wins.
				foreach (LogicalHostManagerStatusElement status in configurationSection.Statuses.Cast<LogicalHostManagerStatusElement>())
				{
					// A status written as "Foo" is stored under "foo"; ToLower uses the current
					// culture.
					var advancedName = status.Name.ToLower();
					// Only the name "default" fills DefaultExecutionSettings, so the dictionary
					// never holds a "default" key.
					if (String.Equals(advancedName, "default"))
						settings.DefaultExecutionSettings = new EngineExecutionSettings
						{
							ExecutingTimeout = status.ExecutingTimeout,
							ExecutingTimeoutCount = status.ExecutingTimeoutCount,
							StatusUpdateAttempts = status.StatusUpdateAttempts,
							StatusUpdateTimeout = status.StatusUpdateTimeout,
							StatusUpdateWaitTime = status.StatusUpdateWaitTime,
							StatusTimeout = status.StatusTimeout,
							TimeIntervalBetweenEvents = status.TimeIntervalBetweenEvents,
							OnBroken = status.OnBroken,
							OnTimeout = status.OnTimeout,
							OnShutdown = status.OnShutdown,
							OnForceShutdown = status.OnForceShutdown
						};
					else
						settings.ExecutionSettings.Add(advancedName, new EngineExecutionSettings
						{
							ExecutingTimeout = status.ExecutingTimeout,
							ExecutingTimeoutCount = status.ExecutingTimeoutCount,
							StatusUpdateAttempts = status.StatusUpdateAttempts,
							StatusUpdateTimeout = status.StatusUpdateTimeout,
							StatusUpdateWaitTime = status.StatusUpdateWaitTime,
							StatusTimeout = status.StatusTimeout,
							TimeIntervalBetweenEvents = status.TimeIntervalBetweenEvents,
							OnBroken = status.OnBroken,
							OnTimeout = status.OnTimeout,
							OnShutdown = status.OnShutdown,
							OnForceShutdown = status.OnForceShutdown
						});
				}
			}

			// The default entry is checked first, under the label "Default" that appears in its
			// error messages.
			PerformSanityCheck(settings.DefaultExecutionSettings, "Default", instrumentationService);

			foreach (var pair in settings.ExecutionSettings)
			{
				// Lowercased keys still pass because the enum parse ignores case: "foo" is
				// accepted only if LogicalHostAdvancedStatus has a member named Foo in some letter
				// case.
				if (!IsAdvancedStatusNameValid(pair.Key))
				{
					IProfilingEntry errorEntry;

					// The message lists "default" plus every LogicalHostAdvancedStatus name, and
					// the entry is written before the throw so the log holds the same text as the
					// exception.
					errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
					ProfilingEntryHelper.SetMessage(
						errorEntry,
						String.Format(
							"Для сервиса движков хоста задано неверное имя состояния движка ({0}) в настройках. Возможные значения: default, {1}.",
							pair.Key,
							String.Join(", ", Enum.GetNames(typeof(LogicalHostAdvancedStatus)))));
					instrumentationService.Write(errorEntry);
					throw new ConfigurationErrorsException(errorEntry.MessageText);
				}

				// An entry's values are checked only after its key is accepted, so an invalid key
				// is reported even when its values are also wrong.
				PerformSanityCheck(pair.Value, pair.Key, instrumentationService);
			}

			return settings;
		}

		/// <summary>
		/// Checks run in a fixed order and stop at the first failure, so one load reports one
		/// problem: counts first, then durations, then the four transition targets. Zero passes
		/// every numeric test; only negative values are rejected.
		/// </summary>
		private static void PerformSanityCheck(EngineExecutionSettings engineExecutionSettings, String executionSettingsName, IInstrumentationService instrumentationService)
		{
			// StatusUpdateAttempts of -1 fails here; 0 is accepted, and the message describes 0 as
			// unlimited attempts.
			if (engineExecutionSettings.StatusUpdateAttempts < 0)
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное максимальное количество попыток ({0}) перехода в состояние [{1}]. Максимальное количество попыток перехода должно быть больше или равно 0. Количество, равное 0 соответствует бесконечному выполнению попыток.",
						engineExecutionSettings.StatusUpdateAttempts, executionSettingsName));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			if (engineExecutionSettings.ExecutingTimeoutCount < 0)
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное максимальное количество ({0}) раз превышения времени выполнения итерации [{1}]. Максимальное количество должно быть больше или равно 0. Количество, равное 0 соответствует отключению контроля.",
						engineExecutionSettings.ExecutingTimeoutCount, executionSettingsName));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			// Comparing with TimeSpan.Zero rejects any negative duration such as "-00:00:01",
			// while "00:00:00" passes.
			if (engineExecutionSettings.ExecutingTimeout < TimeSpan.Zero)
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное максимальное время ({0}) выполнения итерации [{1}]. Максимальное время выполнения итерации должно быть больше или равно 0. Время, равное 0 соответствует отключению контроля.",
						engineExecutionSettings.ExecutingTimeout, executionSettingsName));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			if (engineExecutionSettings.TimeIntervalBetweenEvents < TimeSpan.Zero)
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное время простоя между итерациями ({0}) для итерации [{1}]. Время простоя между итерациями должно быть больше или равно 0.",
						engineExecutionSettings.TimeIntervalBetweenEvents, executionSettingsName));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			if (engineExecutionSettings.StatusTimeout < TimeSpan.Zero)
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное максимальное время ({0}) нахождения в состоянии [{1}]. Максимальное время нахождения в состоянии должно быть больше или равно 0. Время, равное 0 соответствует отключению контроля.",
						engineExecutionSettings.StatusTimeout, executionSettingsName));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			// The four transition targets use the same test as dictionary keys, so each must be
			// "default" or a LogicalHostAdvancedStatus name in any letter case; a null or empty
			// value fails.
			if (!IsAdvancedStatusNameValid(engineExecutionSettings.OnBroken))
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное значение состояния для перехода ({0}) при поломке движка в состоянии [{1}]. Возможные значения: default, {2}.",
						engineExecutionSettings.OnBroken,
						executionSettingsName,
						String.Join(", ", Enum.GetNames(typeof(LogicalHostAdvancedStatus)))));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			if (!IsAdvancedStatusNameValid(engineExecutionSettings.OnTimeout))
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное значение состояния для перехода ({0}) при превышении времени нахождения в состоянии [{1}]. Возможные значения: default, {2}.",
						engineExecutionSettings.OnTimeout,
						executionSettingsName,
						String.Join(", ", Enum.GetNames(typeof(LogicalHostAdvancedStatus)))));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			if (!IsAdvancedStatusNameValid(engineExecutionSettings.OnShutdown))
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное значение состояния для перехода ({0}) при наличии запроса на завершение в состоянии [{1}]. Возможные значения: default, {2}.",
						engineExecutionSettings.OnShutdown,
						executionSettingsName,
						String.Join(", ", Enum.GetNames(typeof(LogicalHostAdvancedStatus)))));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
			if (!IsAdvancedStatusNameValid(engineExecutionSettings.OnForceShutdown))
			{
				IProfilingEntry errorEntry;

				errorEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 1, ConfigurationErrorMessageType, 0);
				ProfilingEntryHelper.SetMessage(
					errorEntry,
					String.Format(
						"Для сервиса движков хоста задано неверное значение состояния для перехода ({0}) при наличии запроса на ускоренное завершение в состоянии [{1}]. Возможные значения: default, {2}.",
						engineExecutionSettings.OnForceShutdown,
						executionSettingsName,
						String.Join(", ", Enum.GetNames(typeof(LogicalHostAdvancedStatus)))));
				instrumentationService.Write(errorEntry);
				throw new ConfigurationErrorsException(errorEntry.MessageText);
			}
		}

		/// <summary>
		/// Accepts "default" ignoring case, or any text Enum.TryParse turns into
		/// LogicalHostAdvancedStatus ignoring case; null and empty strings are rejected.
		/// </summary>
		private static Boolean IsAdvancedStatusNameValid(String value)
		{
			LogicalHostAdvancedStatus correctValue;
			// && binds tighter than ||, so this reads (non-empty and parses) or equals "default".
			// Enum.TryParse also accepts numeric text such as "2" and comma-separated names, so
			// those pass too.
			return !String.IsNullOrEmpty(value) && Enum.TryParse<LogicalHostAdvancedStatus>(value, true, out correctValue) || String.Equals(value, "default", StringComparison.OrdinalIgnoreCase);
		}
	}
}
