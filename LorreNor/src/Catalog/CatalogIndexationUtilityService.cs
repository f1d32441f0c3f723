/*
 * Runs the static-catalog indexing step of a command-line utility and records its outcome as an
 * XML log. MakeIndex first checks the assembly-cache indexation and optimization results inside a
 * validation scope tree. Only if those checks leave the scope valid does MakeIndexInternal build a
 * composition environment, register the non-dynamic catalogs found under the application base
 * directory, index each one, stabilize and validate the index, and save it to a database file with
 * an XML export. Every message goes into the same scope tree, whose final error and warning counts
 * set the event type of the monitoring message that SaveLogToFile writes out. Exit codes are 0 for
 * success or nothing to index, 1 for a catalog indexing failure, and -1 for bad arguments, failed
 * assembly checks or an unexpected exception.
 */
namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition.Hosting;
	using System.ComponentModel.Composition.Primitives;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Text;
	using LorreNor.Catalog.Configuration;
	using LorreNor.Catalog.Indexation;
	using LorreNor.CompositeEnvironment;
	using LorreNor.GenericHost.Configuration;
	using LorreNor.Hosting;
	using LorreNor.Shared;
    using System.Xml;
    using LorreNor.RealtimeMonitoring;
    using LorreNor.Validation;

	/// <summary>
	/// Предоставляет реализацию утилиты индексации статической части корпоративного каталога на основе типа <see cref="CatalogIndexationService"/>.
	/// </summary>
	public sealed class CatalogIndexationUtilityService
	{
		#region Методы

		/// <summary>
		/// Выполняет индексацию статической части корпоративного каталога.
		/// </summary>
		/// <param name="parameters">Параметры запуска.</param>
		/// <param name="assemblyIndexationResult">Индексация сборок.</param>
		/// <param name="assemblyOptimizationResult">Оптимизация индекса сборок..</param>
		/// <param name="fullTimeStopwatch">Минутомер.</param>
		/// <param name="logFileInfo">Файл для сохранения лога работы.</param>
		/// <returns>Код завершения работы.</returns>
		public int MakeIndex(
			IDictionary<string, string> parameters,
			AssemblyCacheIndexationResult assemblyIndexationResult,
			AssemblyCacheOptimizeIndexResult assemblyOptimizationResult,
			Stopwatch fullTimeStopwatch,
			FileInfo logFileInfo)
		{
			// The base directory serves two purposes: it is the root searched for catalogs, and it
			// is the parent of the CatalogIndex output folder.
			string catalogsPath = AppDomain.CurrentDomain.BaseDirectory;
			// Валидация результатов и сбор сообщений в журнал
			var validationMessage = new RealtimeMonitoringMessage(
				null,
				RealtimeMonitoringConfiguration.EmptySettings, null, null)
				{
					MessageText = "Индексация статической части каталога.",
					MessageType = "CatalogIndexationUtility-MakeIndex",
					EventTime = DateTime.Now
				};
			// Information is the default event type; it is raised to Warning or Error only after
			// all work has finished.
			validationMessage.ChangeEventType(TraceEventType.Information);
			// Assigned on every path inside the scope, either by the try block or by the catch
			// block, so it is definitely set by the time it is returned.
			Int32 res;
			using (var result = new ValidationResult(true))
			{
				// The root scope's log objects are built over validationMessage, so messages added
				// to this scope or its children end up in the message that is later saved to the
				// file.
				using (IValidationScope root = new ValidationScope(
                    result,
                    new DuplicateToConsoleValidationLog(new RmpValidationLog(validationMessage)),
					"Работа утилиты индексации",
                    new ValidationSubjectInfo(result, catalogsPath)))
				{
					// Exceptions thrown out of MakeIndexInternal are turned into a root error and
					// -1. Exceptions from a single catalog's indexing are handled inside
					// MakeIndexInternal, which returns 1 instead.
					try
					{
						Boolean assemblyScanValid;
						// Both analyses write into one child scope, so an error from either of
						// them marks the whole assembly stage invalid.
						using (IValidationScope assemblyIndexationScope = root.CreateChild("Индексация сборок"))
						{
							AnalyzeIndexationResult(assemblyIndexationResult, assemblyIndexationScope);
							// The optimization result is examined only when the indexation result
							// produced no errors, so a null or failed indexation hides any
							// optimizer findings.
							if (assemblyIndexationScope.IsValid)
								AnalyzeOptimizeIndexResult(assemblyOptimizationResult, assemblyIndexationScope);
							// The validity is captured before the child scope is disposed, because
							// it is still needed for the decision on the next line.
							assemblyScanValid = assemblyIndexationScope.IsValid;
						}
						// When the assembly checks fail, no catalog is indexed and nothing is
						// written to the CatalogIndex folder.
						res = assemblyScanValid ? MakeIndexInternal(parameters, catalogsPath, root) : -1;
					}
					catch (Exception ex)
					{
						root.AddErrorMessage(ex, "Неустранимая ошибка индексации.");
						res = -1;
					}

					// The counts are read while the root scope is still open. Errors take
					// precedence over warnings. For example, 1 error and 5 warnings give the event
					// type Error.
					if (root.GetTotalErrors() > 0)
						validationMessage.ChangeEventType(TraceEventType.Error);
					else if (root.GetTotalWarnings() > 0)
						validationMessage.ChangeEventType(TraceEventType.Warning);
				}
			}

			// Sealed only after both scopes are disposed, so no further messages are added before
			// the message is serialized.
			validationMessage.Seal();
			// The log is written whatever the exit code, including when indexing failed.
			SaveLogToFile(logFileInfo.FullName, validationMessage);

			return res;
		}

		/// <summary>
		/// Выполняет индексацию статической части корпоративного каталога.
		/// </summary>
		/// <param name="parameters">Параметры запуска индексации.</param>
		/// <param name="catalogsPath">Путь к каталогам каталога.</param>
		/// <param name="rootScope">Валидатор.</param>
		/// <returns>Код завершения работы.</returns>
		private Int32 MakeIndexInternal(IDictionary<string, string> parameters, String catalogsPath, IValidationScope rootScope)
		{
			// Reads the optional diagnostic flag and parses it with Boolean.TryParse. A parse
			// failure is reported on the console only, not to rootScope, and ends the run with -1.
			if (!CommandLineArgsHelper.TryGetOptionalParameterValueOrDefault(parameters,
					CatalogIndexationConstants.Arguments.DiagnosticArgKey,
					false,
					true,
					(String s, out Boolean v) => Boolean.TryParse(s, out v),
					out Boolean isDiagnosticMode,
					out String error))
			{
				Console.WriteLine("ERROR: " + error);
				return -1;
			}
			// Поиск всех имеющихся сборок, создание сложного каталога, содержащего все необходимые
			// компоненты подсистемы инвенторного и сквозного каталога, а также каталогизации сборок
			// LorreNor.CorLib, а так же ряд компонентов поддержки реализации самого каталога.
			AggregateCatalog discoveryCatalog = new AggregateCatalog(
				new TypeCatalog(
					new[]
					{
						isDiagnosticMode ? typeof(ConsoleCatalogDiagnosticService) : typeof(DefaultCatalogDiagnosticService),
						typeof(HostStandartExeConfigurationSourceService),
						typeof(LorreNor.Caching.Services.CachingConfigurationService),
						typeof(LorreNor.Caching.Services.CachingService),
						typeof(LorreNor.Validation.ValidationResult)
					}));
			// Формирование окружения работы
			IServiceCollection services = EnvironmentFactory.CreateEnvironmentCore("CatalogIndexation.Envi", discoveryCatalog);
			// Both services come from the environment built over the TypeCatalog above. The
			// diagnostic service is the console one or the default one, depending on
			// isDiagnosticMode.
			IBuilderService builder = services.Get<IBuilderService>();
			ICatalogDiagnosticService diagnostic = services.Get<ICatalogDiagnosticService>();
            // Поиск каталогов. Динамические каталоги не индексируются.
            CatalogModelInfo[] catalogs =
				CatalogModelInfo.GetCatalogs(catalogsPath)
				.Where(cm => !cm.IsDynamic)
				.ToArray();
			// Returns before the output directory and database are created, so an empty run leaves
			// no index files and counts as success with a warning.
			if (catalogs.Length < 1)
			{
				rootScope.AddWarningMessage("Не обнаружено ни одного каталога.");
				Console.WriteLine("WARNING: No catalogs discovered for indexation.");
				return 0;
			}
			foreach (var catalog in catalogs)
				diagnostic.WriteMessage("--- [" + catalog.Name + "] catalog discovered in [" + System.IO.Path.Combine(catalog.BaseDirectory, catalog.CatalogLocation) + "] ---");
			diagnostic.WriteMessage("\n--- Catalogs indexation started --- ");
			// Формирование базы данных для индекса
			String targetPath = System.IO.Path.Combine(catalogsPath, "CatalogIndex");
			// Creates the output folder, or does nothing if it already exists.
			System.IO.Directory.CreateDirectory(targetPath);
			// The database has a single part, StaticPart, backed by CatalogIndex/Index.pgmdb. This
			// active part is the one saved at the end.
			var dbm = LorreNor.PygmyDatabase.DatabaseFactory.CreateNewDatabase("CatalogIndex");
			dbm.CreateNewPart("StaticPart", targetPath, "Index.pgmdb");
			var db = dbm.Database;
			// One metadata instance is registered under both metadata interfaces, so every
			// consumer in the environment sees the same state.
			var metadataService = new IndexationCatalogMetadataService(db, catalogsPath);
			services.Add<ICatalogMetadataService>(metadataService);
			services.Add<IInternalCatalogMetadataService>(metadataService);
			// The catalogs are registered before the interaction bus and the indexation service
			// are created, and the factories list returned here drives the indexing loop.
			var factories = metadataService.RegisterCatalogs(catalogs);
			Int32 factoriesСount = factories.Count;
			// Likewise, one bus instance serves as both the interaction bus and the provider
			// service. It is created in StaticIndexation mode and receives the raw command-line
			// parameters.
			var interactionBus = new IndexationCatalogInteractionBus(services, builder, metadataService, db, CatalogWorkMode.StaticIndexation, parameters);
			services.Add<ICatalogInteractionBus>(interactionBus);
			services.Add<ICatalogProviderService>(interactionBus);
			// Created outside the try block so that the finally block can add the report to the
			// log on every exit.
			var indexationReport = new IndexationReport();
			try
			{
				// Индексация
				var indexationService = new CatalogIndexationService(services, builder, metadataService, interactionBus, indexationReport);
				services.Add<CatalogIndexationService>(indexationService);
				// Catalogs are indexed one at a time, in the order of the factories list. The
				// first catalog that throws ends the run.
				for (Int32 i = 0; i < factoriesСount; i++)
				{
					ICatalogItemFactory factory = factories[i];
					try
					{
						Console.WriteLine("--- Indexation started: Catalog: \"{0}\" ---", factory.CatalogName);
						Stopwatch st = Stopwatch.StartNew();
						// Problems that MakeIndex reports to rootScope rather than throwing do not
						// stop the loop. They are caught later by the IsValid check.
						indexationService.MakeIndex(factory, rootScope);
						st.Stop();
                        Console.WriteLine("--- Indexation completed in \"{0}\" ---", st.Elapsed.TotalSeconds);

                    }
					catch (Exception ex)
					{
						// Prints the failing catalog's settings as key-value pairs joined with
						// semicolons, for example "Path x;Mode y".
						Console.WriteLine("--- Error to create \"{0}\" index . --- [{1}]", factory.CatalogName, string.Join(";", factory.CreateCatalogModelInfo().Settings.Select(p => $"{p.Key} {p.Value}")));
						// Walks the InnerException chain from the outermost exception inward and
						// prints each level.
						for (Exception exception = ex; exception != null; exception = exception.InnerException)
						{
							Console.WriteLine("--- Error detail : \n{0}", exception.ToString());
						}

						// Returning here skips stabilization, validation and saving. The finally
						// block still adds the indexation report to the log.
						return 1;
					}
				}
				// Stabilization runs before validation, so validation sees the stabilized index.
				indexationService.StabilizeIndex(rootScope);
				indexationService.ValidateIndex(rootScope);
				// rootScope.IsValid reflects every error added so far, including those from
				// indexing and stabilization, not just those from validation.
				if (!rootScope.IsValid)
				{
					Console.WriteLine("Индексация статической части каталогов завершилась неуспешно.");
					return 1;
				}
			}
			finally
			{
				// Runs on success, on either return 1, and when an exception propagates out to
				// MakeIndex.
				rootScope.AddInfoMessage(indexationReport.ToString());
			}

			// Сохранение
			// Сохранение раздела файла БД, относящегося к статической части каталога
			dbm.SaveActivePart();
			// Экспорт смещений разделов БД в формат XML-файла
			dbm.Export(System.IO.Path.Combine(targetPath, "Index.xml"));

			// The database part is saved and Index.xml exported only after all catalogs have been
			// indexed and the root scope has stayed valid.
			return 0;
		}

		/// <summary>
		/// Сохраняет лог в файл.
		/// </summary>
		/// <param name="filePath">Путь файла.</param>
		/// <param name="message">Сообщение, лог работы.</param>
		private void SaveLogToFile(String filePath, RealtimeMonitoringMessage message)
		{
			// File.Create overwrites any existing log at this path.
			using (var fs = File.Create(filePath))
			{
				// The document has one root element, Env, which contains the computer info, the
				// process info and the monitoring message, in that order.
				using (var wr = XmlWriter.Create(fs))
				{
					wr.WriteStartElement("Env");
					var ci = RealtimeMonitoringComputerInfo.Current;
					ci.WriteXml(wr);
					var pi = new RealtimeMonitoringProcessInfo();
					pi.WriteXml(wr);
					message.WriteXml(wr);
					wr.WriteEndElement();
				}
				fs.Close();
			}
		}

		/// <summary>
		/// Проанализировать результат индексации и записать результаты анализа в журнал.
		/// </summary>
		/// <param name="indexationResult">Результаты индексации кэша сборок.</param>
		/// <param name="scope">Журнал сообщений.</param>
		private static void AnalyzeIndexationResult(AssemblyCacheIndexationResult indexationResult, IValidationScope scope)
		{
			// A null result produces a single error and stops further analysis. That error makes
			// the caller skip the optimization analysis.
			if(indexationResult == null)
			{
				scope.AddErrorMessage("Ошибка анализа результата индексации кэша сборок: не возвращен результат индексации.");
				return;
			}

			// Критические ошибки заносятся в журнал
			if(indexationResult.CriticalExceptions.Count > 0)
			{
				// Each critical exception becomes its own error entry.
				foreach(Exception ex in indexationResult.CriticalExceptions)
				{
					scope.AddErrorMessage("Критическая ошибка при выполнении индексации сборок.", ex);
				}
			}

			// Обнаружены неидентичные дубликаты - недопустимо, необходимо перемещать файл,
			// чтобы загрузился только один экземпляр
			if(indexationResult.DuplicateDifferentAssemblies.Count > 0)
			{
				// Non-identical duplicates are errors, so they block indexing. Identical
				// duplicates below are only warnings.
				StringBuilder message = new StringBuilder("Обнаружены неидентичные дубликаты сборок: ");
				message.AppendLine();
				message.AppendLine();
				Int32 counter = 1;
				// Each key groups the files that share that key. Each group is numbered, starting
				// at 1.
				foreach(KeyValuePair<String, List<AssemblyDuplicateInfo>> pair in indexationResult.DuplicateDifferentAssemblies)
				{
					message.Append(counter++);
					message.Append(". дубликаты [");
					message.Append(pair.Key);
					message.AppendLine("]: ");
					foreach(AssemblyDuplicateInfo info in pair.Value)
					{
						message.Append("  - [");
						message.Append(info.AssemblyFileInfo.FullName);
						message.Append("] с именем [");
						message.Append(info.AssemblyName.FullName);
						message.Append("] и хэшем [");
						// Guid(byte[]) requires exactly 16 bytes. The hash is shown in Guid text
						// form.
						message.Append(new Guid(info.AssemblyHash));
						message.Append("], ");
						message.Append(Environment.NewLine);
					}
					// Removes the trailing ", " and newline after a group's last entry, so the
					// group ends with "]." For example, with the two-character Windows newline, 4
					// characters are removed. This assumes the group has at least one entry.
					message.Length -= Environment.NewLine.Length + 2;
					message.Append('.');
					message.Append(Environment.NewLine);
					message.Append(Environment.NewLine);
				}

				// Removes the two blank-line newlines that follow the last group, so the message
				// does not end with empty lines.
				message.Length -= Environment.NewLine.Length * 2;
				scope.AddErrorMessage(message.ToString());
			}
			// Обнаружены идентичные дубликаты - допускается, не является критической ошибкой
			if(indexationResult.DuplicateIdenticalAssemblies.Count > 0)
			{
				// The same formatting and trimming are used as for non-identical duplicates, but
				// without assembly names or hashes.
				StringBuilder message = new StringBuilder("Обнаружены идентичные дубликаты сборок: ");
				message.AppendLine();
				message.AppendLine();
				Int32 counter = 1;
				foreach(KeyValuePair<String, List<FileInfo>> pair in indexationResult.DuplicateIdenticalAssemblies)
				{
					message.Append(counter++);
					message.Append(". дубликаты [");
					message.Append(pair.Key);
					message.AppendLine("]: ");
					foreach(FileInfo info in pair.Value)
					{
						message.Append("  - [");
						message.Append(info.FullName);
						message.Append("], ");
						message.Append(Environment.NewLine);
					}
					message.Length -= Environment.NewLine.Length + 2;
					message.Append('.');
					message.Append(Environment.NewLine);
					message.Append(Environment.NewLine);
				}
				message.Length -= Environment.NewLine.Length * 2;
				// A warning does not make the scope invalid, so indexing can still go ahead.
				scope.AddWarningMessage(message.ToString());
			}

			// Обнаружены библиотеки, не являющиеся сборками CLR - информационное сообщение
			if(indexationResult.BadImageFormatAssemblyPaths.Count > 0)
			{
				// Paths that are not CLR assemblies are reported as information only.
				StringBuilder message = new StringBuilder("Обнаружены библиотеки, не являющиеся сборками CLR: ");
				message.AppendLine();
				message.AppendLine();
				Int32 counter = 1;
				foreach(String path in indexationResult.BadImageFormatAssemblyPaths)
				{
					message.Append(counter++);
					message.Append(". библиотека [");
					message.Append(path);
					message.Append("], ");
					message.Append(Environment.NewLine);
				}
				// There is just one flat list here, so only the last entry's ", " and newline are
				// removed, and no blank-line trim is needed.
				message.Length -= Environment.NewLine.Length + 2;
				message.Append('.');
				scope.AddInfoMessage(message.ToString());
			}
		}

		/// <summary>
		/// Проанализировать результат индексации и записать результаты анализа в журнал.
		/// </summary>
		/// <param name="loadAndCollectReferencesResult">Результаты оптимизатора.</param>
		/// <param name="scope">Журнал сообщений.</param>
		private static void AnalyzeOptimizeIndexResult(AssemblyCacheOptimizeIndexResult loadAndCollectReferencesResult, IValidationScope scope)
		{
			// A null optimization result is treated as an error, just like a null indexation
			// result.
			if(loadAndCollectReferencesResult == null)
			{
				scope.AddErrorMessage("Ошибка анализа результата индексации кэша сборок: не возвращен результат оптимизации.");
				return;
			}

			// Критические ошибки заносятся в журнал
			if(loadAndCollectReferencesResult.CriticalExceptions.Count > 0)
			{
				foreach(Exception ex in loadAndCollectReferencesResult.CriticalExceptions)
				{
					// Each critical exception is logged as its own error entry.
					scope.AddErrorMessage(ex, "Критическая ошибка при выполнении оптимизации индекса сборок.");
				}
			}

			// Обнаружены сборки, собранные под версию CLR/.NET не 4, не поддерживается
			if(loadAndCollectReferencesResult.UnsupportedTargetFrameworkAssemblies.Count > 0)
			{
				// An assembly built for an unsupported framework version is an error, so it blocks
				// catalog indexing. Each entry shows the assembly path and its detected version.
				StringBuilder message = new StringBuilder("Обнаружены сборки, собранные для неподдерживаемой целевой версии .NET Framework: ");
				message.AppendLine();
				message.AppendLine();
				Int32 counter = 1;
				foreach(KeyValuePair<String, Version> pair in loadAndCollectReferencesResult.UnsupportedTargetFrameworkAssemblies)
				{
					String path = pair.Key;
					Version version = pair.Value;
					message.Append(counter++);
					message.Append(". сборка [");
					message.Append(path);
					message.Append("] для версии .NET ");
					message.Append(version);
					message.Append(", ");
					message.Append(Environment.NewLine);
				}
				// Same trimming as above: the final ", " and newline are replaced by a period.
				message.Length -= Environment.NewLine.Length + 2;
				message.Append('.');
				scope.AddErrorMessage(message.ToString());
			}

			// Обнаружены ошибки определения целевой версии сборки - требует внимания
			if(loadAndCollectReferencesResult.TargetFrameworkAnalysisExceptions.Count > 0)
			{
				// Each assembly whose target framework could not be determined gets its own error
				// entry, with its exception attached.
				foreach(KeyValuePair<String, Exception> pair in loadAndCollectReferencesResult.TargetFrameworkAnalysisExceptions)
				{
					String path = pair.Key;
					Exception exception = pair.Value;
					String message = "Ошибка при определении целевой версии .NET Framework сборки: " + Environment.NewLine + Environment.NewLine + "- [" + path + "].";
					scope.AddErrorMessage(exception, message);
				}
			}

			// Обнаружены сборки, не загружаемые в текущей среде - некритическая ошибка
			if(loadAndCollectReferencesResult.BadImageFormatAssemblyPaths.Count > 0)
			{
				// Assemblies that fail to load in this runtime are only warnings, so indexing can
				// continue.
				StringBuilder message = new StringBuilder("Обнаружены сборки, которые не удалось загрузить в текущей среде исполнения (вероятно, сборка собрана для другой процессорной архитектуры): ");
				message.AppendLine();
				message.AppendLine();
				Int32 counter = 1;
				foreach(String path in loadAndCollectReferencesResult.BadImageFormatAssemblyPaths)
				{
					message.Append(counter++);
					message.Append(". сборка [");
					message.Append(path);
					message.Append("], ");
					message.Append(Environment.NewLine);
				}
				// Removes the trailing separator after the last path, in the same way as the other
				// lists.
				message.Length -= Environment.NewLine.Length + 2;
				message.Append('.');
				scope.AddWarningMessage(message.ToString());
			}
		} 
		#endregion Методы
	}
}
