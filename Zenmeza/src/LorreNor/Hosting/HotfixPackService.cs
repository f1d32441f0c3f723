/*
 * Checks a configuration server for a hotfix pack for the running version, downloads it, and
 * builds a runnable copy of the application with the pack applied. CheckHotfix runs a retry loop:
 * it removes other version directories, asks the server for the pack index, compares it with the
 * local hotfix state, prunes old hotfix directories, downloads the pack into "<index>\Pack" and
 * calls CloneApp. CloneApp copies the base installation and then the pack into a new random
 * directory under "<index>\Distrib", runs the catalog indexer and writes the ".base" and
 * ".install" markers. Progress and prompts go through a single active message, and the user's
 * answers are read back through command counters on that message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;

namespace LorreNor.Hosting
{
	class HotfixPackService
	{
		/// <summary>
		/// TryGetVersionMetadataPath climbs up from the application base directory until it finds a
		/// parent that holds this file. That parent is the system directory that gets copied.
		/// </summary>
		private const string SystemVersionMetadataFileName = "SystemVersionMetadata.xml";
		/// <summary>
		/// Name of the download scratch directory inside the version directory. CleanupOldHotfixes
		/// and DeleteVersion skip it by name, so it is never treated as a hotfix index directory.
		/// </summary>
		private const string HotfixTmpDirectoryName = "TMP";
		private const int StoredVersionCount = 1;

		private readonly string version;
		private readonly TorrilioApplicationUserAgent userAgent;
		private readonly string hotfixPackPath;
		private readonly string hotfixPackTmpPath;
		/// <summary>
		/// Both templates stay null when ConfigServiceUrl is empty. TryGetServerHotfixInfo and
		/// LoadHotfixPack then report "server address not set", and CheckHotfix keeps retrying
		/// until the user cancels.
		/// </summary>
		private readonly string getHotfixPackUriTemplate;
		private readonly string getHotfixInfoUriTemplate;
		/// <summary>
		/// Polling interval used by the CloneApp prompt loops while they wait for the user to press
		/// a command.
		/// </summary>
		private readonly TimeSpan waitTimeout = TimeSpan.FromSeconds(1);

		/// <summary>
		/// Deserializes the JSON reply of the "hi" action into HotfixInfo. It is created once and
		/// reused on every attempt.
		/// </summary>
		private readonly DataContractJsonSerializer hotfixInfoSerializer;

		/// <summary>
		/// The command instances are fields shared by CheckHotfix and CloneApp. CloneApp rewrites
		/// their Description values before each prompt, and those changes stay on the instance
		/// afterwards.
		/// </summary>
		private readonly ActiveMessageCommand CancelCommand = new ActiveMessageCommand("EXIT", "Прервать")
		{ Description = "Прервать загрузку приложения" };

		private readonly ActiveMessageCommand RepeatCommand = new ActiveMessageCommand("REPEAT", "Повторить");
		private readonly ActiveMessageCommand ContinueCommand = new ActiveMessageCommand("CONTINUE", "Продолжить");

		/// <summary>
		/// Supplies the randomized delay that Wait uses from the third retry onward. Random.Next
		/// excludes its upper bound, so the delay falls in 3000..9999 ms.
		/// </summary>
		private readonly Random rndInterval = new Random();
		private int lowerWaitInterval = 3000;
		private int upperWaitInterval = 10000;


		public HotfixPackService()
		{
			try
			{
				userAgent = TorrilioApplicationHosting.Current.UserAgentService;
				version = TorrilioApplicationHosting.Current.VersionDirectoryName;
				hotfixPackPath = TorrilioApplicationHosting.Current.VersionDirectoryFullName;
				// The scratch directory sits next to the numbered hotfix directories inside the
				// version directory.
				hotfixPackTmpPath = Path.Combine(hotfixPackPath, HotfixTmpDirectoryName);

				var serviceActionUrl = TorrilioApplicationHosting.Current.ConfigServiceUrl;
				if (!string.IsNullOrEmpty(serviceActionUrl))
				{
					// The service URL is concatenated directly, so it must end with its own
					// separator. For version directory name V and index 7, the pack URL ends in
					// "getclib?v=V&i=7" and the info URL ends in "hi?v=V".
					getHotfixPackUriTemplate = serviceActionUrl + "getclib?v={0}&i={1}";
					getHotfixInfoUriTemplate = serviceActionUrl + "hi?v={0}";
				}

				hotfixInfoSerializer = new DataContractJsonSerializer(typeof(HotfixInfo));
			}
			catch
			{
				version = null;
				hotfixPackPath = null;
				throw;
			}
		}



		/// <summary>
		/// The method blocks until it reaches an outcome. It returns ExitAppRequested after a
		/// cancel, NotFound when the server reports index 0, and Completed with newStartupPath set
		/// when a hotfix copy is ready. Every failure waits and loops again with no attempt limit.
		/// </summary>
		public CheckHotfixResult CheckHotfix(out string newStartupPath)
		{
			// Both of these are passed by ref to every GetCommandCount check on progressMessage.
			// The call at 77 initializes the counter before any decision is made on it.
			var cancelCommandCounter = 0;
			var attemptIndex = 0;

			var progressMessage = userAgent.CreateMessage(Guid.NewGuid(), TimeSpan.FromMinutes(20.0),
				"Проверка обновлений...", "Подготовительные действия", ActiveMessageState.Processing, null, null);

			progressMessage.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter);

			// Other version directories are removed before the server is contacted, so this runs
			// whatever the later outcome.
			CleanupOldVersions();

			userAgent.UpdateMessage(progressMessage, "Проверка обновлений...",
				"Подготовка завершена", ActiveMessageState.Processing, null, null);

			while (true)
			{
				userAgent.AwaitUserAgent(TimeSpan.FromSeconds(5.0));

				// The first attempt offers no Cancel button. Later attempts offer it, and the same
				// array is reused in the failure messages below.
				var commands = attemptIndex > 0 ? new[] { CancelCommand.FullName } : new string[0];
				userAgent.UpdateMessage(
					progressMessage, "Проверка обновлений...", "Получение информации с сервера обновлений",
					ActiveMessageState.Processing, null, commands);

				if (progressMessage.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
				{
					newStartupPath = null;
					userAgent.UpdateMessage(progressMessage, "Проверка обновлений", "Действие отменено. Приложение будет закрыто.",
						ActiveMessageState.Canceled, null, null);

					userAgent.CreateMessage(Guid.NewGuid(), TimeSpan.FromMinutes(20.0),
						"Завершение работы...", "Ожидание завершения работы приложения", ActiveMessageState.Completed, null, null);
					return CheckHotfixResult.ExitAppRequested;
				}

				HotfixInfo serverInfo;
				string serverInfoErrorMessage;

				// A failure can take a long time, so the cancel state is checked again before the
				// error is shown and the wait starts.
				if (!TryGetServerHotfixInfo(out serverInfo, out serverInfoErrorMessage))
				{
					if (progressMessage.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
					{
						newStartupPath = null;
						userAgent.UpdateMessage(progressMessage, "Проверка обновлений", "Действие отменено. Приложение будет закрыто.",
							ActiveMessageState.Canceled, null, null);

						userAgent.CreateMessage(Guid.NewGuid(), TimeSpan.FromMinutes(20.0),
							"Завершение работы...", "Ожидание завершения работы приложения", ActiveMessageState.Completed, null, null);
						return CheckHotfixResult.ExitAppRequested;
					}

					userAgent.UpdateMessage(progressMessage, "Проверка обновлений...",
						"Не удалось завершить операцию. Вероятная причина: недоступны сервера конфигурации контура. Запуск ЕКП невозможен. Сообщение: " + serverInfoErrorMessage +
						" Ожидается повторная попытка.",
						ActiveMessageState.Processing,
						null, commands);
					// The backoff grows with the attempt: attempt 0 sleeps 1 s, attempt 1 sleeps 2
					// s, and later attempts sleep 3 to 10 s at random.
					Wait(attemptIndex);
					attemptIndex++;
					continue;
				}

				// Index 0 from the server means no pack exists for this version. No startup path
				// is returned in that case.
				if (serverInfo.Index == 0)
				{
					userAgent.UpdateMessage(progressMessage, "Проверка обновлений", "Нет доступных обновлений",
						ActiveMessageState.Completed, null, null);
					newStartupPath = null;
					return CheckHotfixResult.NotFound;
				}

				// The hosting layer reports the local state of this index. If the index is already
				// Installed, its StartupPath is reused without downloading anything.
				var clientInfo = TorrilioApplicationHosting.Current.GetHotfixInfo(serverInfo.Index);
				if (clientInfo.Status == TorrilioApplicationHosting.HotfixStatus.Installed)
				{
					newStartupPath = clientInfo.StartupPath;
					userAgent.SetVersion(this.version, clientInfo.Version.ToString(), clientInfo.Description);
					userAgent.UpdateMessage(progressMessage, "Проверка обновлений", "Нет новых обновлений. Запуск последей версии.",
						ActiveMessageState.Completed, null, null);
					return CheckHotfixResult.Completed;
				}

				userAgent.SetVersion(this.version, serverInfo.Index.ToString(), string.Empty);
				userAgent.UpdateMessage(
					progressMessage, "Проверка обновлений...", "Доступен пакет обновлений #" + serverInfo.Index + " (" + serverInfo.HotfixPackSize + " байт)",
					ActiveMessageState.Completed, null, null);
				userAgent.UpdateMessage(
					progressMessage, "Загрузка обновлений...", "Подготовка к загрузке", ActiveMessageState.Processing,
					null, null);


				// Old hotfix directories are pruned before the download, so their disk space is
				// free before the new pack and its clone are written.
				CleanupOldHotfixes();

				userAgent.UpdateMessage(
					progressMessage, "Загрузка обновлений...", "Загрузка пакета обновлений с сервера", ActiveMessageState.Processing,
					null, null);

				// A download happens only when the local status is NotFound. Any other
				// non-Installed status goes straight to CloneApp and uses the Pack directory
				// already on disk.
				if (clientInfo.Status == TorrilioApplicationHosting.HotfixStatus.NotFound &&
				    !LoadHotfixPack(serverInfo.Index, out serverInfoErrorMessage))
				{
					userAgent.UpdateMessage(
						progressMessage, "Ошибка загрузки обновлений. Ожидается повторная папытка.",
						"Не удалось пакет обновлений. Ожидается повторная попытка. Сообщение: " +
						serverInfoErrorMessage,
						ActiveMessageState.Processing, null, commands);
					Wait(attemptIndex);
					attemptIndex++;
					continue;
				}

				userAgent.UpdateMessage(
					progressMessage, "Загрузка обновлений", "Пакет обновлений #" + serverInfo.Index + " загружен успешно",
					ActiveMessageState.Processing, null, null);

				// CloneApp returns 0 on success and -1 on a user cancel. Any other value, here 1
				// when the metadata file cannot be found, falls through to the retry below.
				// hotfixPackPath serves only to find the disk root for the free-space check.
				var result = CloneApp(hotfixPackPath, serverInfo.Index, progressMessage, out newStartupPath);
				if (result == 0)
				{
					userAgent.UpdateMessage(
						progressMessage, "Применение обновлений", "Обновление приложения выполнено успешно.",
						ActiveMessageState.Completed, null, null);
					return CheckHotfixResult.Completed;
				}

				// CloneApp has already marked the message Canceled, so no further update is made
				// here.
				if (result == -1)
				{
					return CheckHotfixResult.ExitAppRequested;
				}

				userAgent.UpdateMessage(
					progressMessage, "Применение обновлений",
					"Не удалось развернуть новую версию приложения. Ожидается повторная попытка.",
					ActiveMessageState.Processing, null, commands);

				Wait(attemptIndex);
				attemptIndex++;
			}
		}

		private void Wait(int attemptIndex)
		{
			// Worked values: attemptIndex 0 gives 1000 ms, 1 gives 2000 ms, and 2 or higher gives
			// a random value from 3000 to 9999 ms.
			var interval = attemptIndex < 2 ? (attemptIndex + 1) * 1000 : rndInterval.Next(lowerWaitInterval, upperWaitInterval);
			Thread.Sleep(TimeSpan.FromMilliseconds(interval));
		}

		/// <summary>
		/// Builds "&lt;index&gt;\Distrib\&lt;random&gt;" from the base installation plus
		/// "&lt;index&gt;\Pack" and records it in "&lt;index&gt;\.install". Every step that can
		/// fail loops on a Repeat/Cancel prompt, so the method returns only on success (0), a user
		/// cancel (-1) or missing version metadata (1). The cancel counter is shared by all
		/// prompts.
		/// </summary>
		private int CloneApp(string basePath, int hotfixVersion, ActiveMessage message, out string newStartupPath)
		{
			var hotfixPath = hotfixVersion.ToString();
			var hotfixFullPath = Path.Combine(hotfixPackPath, hotfixPath);
			var packPath = Path.Combine(hotfixFullPath, "Pack");

			var destPath = Path.Combine(hotfixFullPath, "Distrib");
			string systemDirectory;
			string baseDirectory;
			string markerFileName;

			int repeatCommandCounter;
			int continueCommandCounter;
			int cancelCommandCounter;

			// ".install" is written as the last step, so a marker that names an existing directory
			// means an earlier run finished. That copy is reused as it is.
			if (TryGetStartupPath(hotfixFullPath, out newStartupPath))
			{
				return 0;
			}

			// The search starts from the running application's base directory and checks its
			// ancestors. The directory that holds SystemVersionMetadata.xml becomes the source.
			if (!TryGetVersionMetadataPath(AppDomain.CurrentDomain.BaseDirectory, out systemDirectory))
			{
				userAgent.UpdateMessage(message, "Применение обновлений", "Не удается найти файл версии метаданных.",
					ActiveMessageState.Error, null, null);

				newStartupPath = null;
				return 1;
			}

			// When the running copy is itself a clone, its ".base" marker (written at 401) names
			// the original source. The new clone is then taken from that source rather than from a
			// copy. If the marker is missing or names a directory that no longer exists, the
			// system directory is used.
			if (!TryGetSourceDirectory(systemDirectory, out baseDirectory))
			{
				baseDirectory = systemDirectory;
			}

			// The current counts become the starting values for the ref checks in the prompts
			// below.
			repeatCommandCounter = message.GetCommandCount(RepeatCommand.CommandKey);
			continueCommandCounter = message.GetCommandCount(ContinueCommand.CommandKey);
			cancelCommandCounter = message.GetCommandCount(CancelCommand.CommandKey);

			CancelCommand.Description = "Прервать операцию";

			while (true)
			{
				userAgent.UpdateMessage(
					message, "Применение обновлений...", "Подготовка к копированию новых файлов",
					ActiveMessageState.Processing, null, null);

				// The free space on the disk that holds the hotfix directory must exceed the size
				// of the source tree. Otherwise the loop prompts and measures again.
				var baseDirectoryInfo = new DirectoryInfo(baseDirectory);
				var baseDirectorySize = GetDirectorySize(baseDirectoryInfo);
				var diskName = Path.GetPathRoot(basePath);
				var freeSpace = GetFreeDiskSpace(diskName);

				// A value of -1 from either helper means the measurement failed. Continue leaves
				// the check and copies anyway, Repeat measures again, and Cancel returns -1.
				if (baseDirectorySize == -1 || freeSpace == -1)
				{
					RepeatCommand.Description = "Повторить попытку расчета доступного места";
					ContinueCommand.Description = "Продолжить создание или восстановление новой версии принудительно. При этом может возникнуть ошибка из-за недостаточного места на диске.";
					bool forceContinue;
					while (true)
					{
						userAgent.UpdateMessage(message, "Применение обновлений",
							"Не удается расчитать свободное место на диске для обновления приложения.",
							ActiveMessageState.Error, null, new[] { RepeatCommand.FullName, ContinueCommand.FullName, CancelCommand.FullName });

						if (message.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
						{
							userAgent.UpdateMessage(message, "Применение обновлений",
								"Не удается расчитать свободное место на диске для обновления приложения. Операция отменена",
								ActiveMessageState.Canceled, null, null);
							newStartupPath = null;
							return -1;
						}

						if (message.GetCommandCount(ContinueCommand.CommandKey, ref continueCommandCounter) > 0)
						{
							forceContinue = true;
							break;
						}
						if (message.GetCommandCount(RepeatCommand.CommandKey, ref repeatCommandCounter) > 0)
						{
							forceContinue = false;
							break;
						}
						Thread.Sleep(waitTimeout);
					}
					if (forceContinue)
						break;
				}
				else if (freeSpace <= baseDirectorySize)
				{
					// Not enough space: the only ways forward are freeing disk space and pressing
					// Repeat, which re-measures, or cancelling.
					RepeatCommand.Description = "Проверить доступное место еще раз";
					while (true)
					{
						userAgent.UpdateMessage(message, "Применение обновлений",
							"Недостаточно места на диске для обновления приложения. Выполните очистку диска.",
							ActiveMessageState.Error, null, new[] { RepeatCommand.FullName, CancelCommand.FullName });

						if (message.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
						{
							userAgent.UpdateMessage(message, "Применение обновлений",
								"Недостаточно места на диске для обновления приложения. Операция отменена",
								ActiveMessageState.Canceled, null, null);
							newStartupPath = null;
							return -1;
						}

						if (message.GetCommandCount(RepeatCommand.CommandKey, ref repeatCommandCounter) > 0)
						{
							break;
						}
						Thread.Sleep(waitTimeout);
					}
				}
				else
				{
					break;
				}
			}

			userAgent.UpdateMessage(
				message, "Применение обновлений...", "Подготовка к копированию новых файлов",
				ActiveMessageState.Processing, null, null);

			// Clears leftover clones from earlier attempts under Distrib before a new directory
			// name is chosen.
			CleanupDirectory(destPath);

			while (true)
			{
				// GetRandomFileName yields a random short name. The loop repeats until the name
				// does not collide with an existing directory.
				var randomVersion = Path.GetRandomFileName();
				newStartupPath = Path.Combine(destPath, randomVersion);

				if (!Directory.Exists(newStartupPath))
				{
					break;
				}
			}

			while (true)
			{
				try
				{
					userAgent.UpdateMessage(
						message, "Применение обновлений...", "Копирование новых файлов",
						ActiveMessageState.Processing, null, null);

					// The order matters. The base tree is copied into the new empty directory
					// without overwrite, the copied Client\Log is removed, and then the pack is
					// copied with overwrite so its files replace the base versions.
					CloneDirectory(baseDirectory, newStartupPath, false);
					CleanupClientLog(newStartupPath);
					CloneDirectory(packPath, newStartupPath, true);

					userAgent.UpdateMessage(
						message, "Применение обновлений...", "Создание индекса каталога для новой версии",
						ActiveMessageState.Processing, null, null);

					// The indexer runs against the new copy. A failure prompts Repeat/Cancel, and
					// Repeat runs the whole indexation again.
					while (true)
					{
						string resultMessage;
						if (CreateIndex(newStartupPath, out resultMessage))
						{
							break;
						}

						userAgent.UpdateMessage(
							message, "Применение обновлений...", "Создание индекса каталога для новой версии",
							ActiveMessageState.Processing, null, null);

						RepeatCommand.Description = "Выполнить индексацию каталога для новой версии еще раз.";
						while (true)
						{
							userAgent.UpdateMessage(
								message, "Применение обновлений",
								"Не удалось создать индекс каталога для новой версии. Сообщение: " + resultMessage,
								ActiveMessageState.Error, null, new[] { RepeatCommand.FullName, CancelCommand.FullName });

							if (message.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
							{
								userAgent.UpdateMessage(message, "Применение обновлений",
									"Не удалось создать индекс каталога для новой версии. Операция отменена",
									ActiveMessageState.Canceled, null, null);
								newStartupPath = null;
								return -1;
							}

							if (message.GetCommandCount(RepeatCommand.CommandKey, ref repeatCommandCounter) > 0)
							{
								break;
							}
							Thread.Sleep(waitTimeout);
						}
					}

					userAgent.UpdateMessage(
						message, "Применение обновлений...", "Завершение...", ActiveMessageState.Processing,
						null, null);

					// Records the source tree in the new copy. TryGetSourceDirectory reads it when
					// a later clone is made from this copy.
					markerFileName = Path.Combine(newStartupPath, ".base");
					while (!TryWriteMarker(markerFileName, baseDirectory))
					{
						userAgent.UpdateMessage(
							message, "Применение обновлений...", "Завершение...", ActiveMessageState.Processing, null, null);

						RepeatCommand.Description = "Повторить запись маркера.";
						while (true)
						{
							userAgent.UpdateMessage(message, "Применение обновлений",
								"Не удалось завершить обновление приложения. Ошибка записи маркера исходной версии.",
								ActiveMessageState.Error, null, new[] { RepeatCommand.FullName, CancelCommand.FullName });

							if (message.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
							{
								userAgent.UpdateMessage(message, "Применение обновлений",
									"Не удалось завершить обновление приложения. Операция отменена",
									ActiveMessageState.Canceled, null, null);
								newStartupPath = null;
								return -1;
							}

							if (message.GetCommandCount(RepeatCommand.CommandKey, ref repeatCommandCounter) > 0)
							{
								break;
							}
							Thread.Sleep(waitTimeout);
						}
					}

					userAgent.UpdateMessage(
						message, "Применение обновлений...", "Завершение...", ActiveMessageState.Processing,
						null, null);
					// Written last, into the hotfix directory rather than the copy. The same
					// marker acts as the completion flag at 225 and is read by CleanupOldHotfixes
					// to find the startup path.
					markerFileName = Path.Combine(hotfixFullPath, ".install");
					while (!TryWriteMarker(markerFileName, newStartupPath))
					{
						userAgent.UpdateMessage(
							message, "Применение обновлений...", "Завершение...", ActiveMessageState.Processing,
							null, null);

						RepeatCommand.Description = "Повторить запись маркера.";
						while (true)
						{
							userAgent.UpdateMessage(message, "Применение обновлений",
								"Не удалось завершить обновление приложения. Ошибка записи маркера запуска.",
								ActiveMessageState.Error, null,
								new[] { RepeatCommand.FullName, CancelCommand.FullName });

							if (message.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
							{
								userAgent.UpdateMessage(message, "Применение обновлений",
									"Не удалось завершить обновление приложения. Операция отменена",
									ActiveMessageState.Canceled, null, null);
								newStartupPath = null;
								return -1;
							}

							if (message.GetCommandCount(RepeatCommand.CommandKey, ref repeatCommandCounter) > 0)
							{
								break;
							}
							Thread.Sleep(waitTimeout);
						}
					}
					return 0;
				}
				catch (Exception e)
				{
					// Catches exceptions from the copy, indexer and marker steps. Repeat reruns
					// the whole block with the same newStartupPath.
					RepeatCommand.Description = "Повторить обновление приложения еще раз.";
					while (true)
					{
						userAgent.UpdateMessage(
							message, "Применение обновлений",
							"Произошла ошибка при обновлении приложения: " + e.Message, ActiveMessageState.Error, null,
							new[] { RepeatCommand.FullName, CancelCommand.FullName });

						if (message.GetCommandCount(CancelCommand.CommandKey, ref cancelCommandCounter) > 0)
						{
							userAgent.UpdateMessage(message, "Применение обновлений",
								"Произошла ошибка при обновлении приложения. Операция отменена", ActiveMessageState.Canceled,
								null, null);
							newStartupPath = null;
							return -1;
						}

						if (message.GetCommandCount(RepeatCommand.CommandKey, ref repeatCommandCounter) > 0)
						{
							break;
						}
						Thread.Sleep(waitTimeout);
					}
				}
			}
		}

		/// <summary>
		/// Empties a directory of its subdirectories. Each one is renamed to "&lt;name&gt;.del" and
		/// then deleted recursively. A subdirectory that cannot be renamed, for example because it
		/// is in use, is left alone, and all errors are swallowed.
		/// </summary>
		private void CleanupDirectory(string fullName)
		{
			try
			{
				if (!Directory.Exists(fullName))
					return;

				var directories = Directory.EnumerateDirectories(fullName);
				foreach (var directory in directories)
				{
					var dir = directory;
					try
					{
						var destDirName = dir + ".del";
						Directory.Move(dir, destDirName);
					}
					catch
					{
						continue;
					}
					try
					{
						var destDirName = dir + ".del";
						if (Directory.Exists(destDirName))
							Directory.Delete(destDirName, true);
					}
					catch
					{ }
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Removes "Client\Log" from the new copy so logs from the source installation are not
		/// carried into it.
		/// </summary>
		private void CleanupClientLog(string basePath)
		{
			try
			{
				string logPath = Path.Combine(basePath, "Client", "Log");
				if (Directory.Exists(logPath))
					Directory.Delete(logPath, true);
			}
			catch
			{ }
		}
		/// <summary>
		/// Prunes numbered hotfix directories. Directories without an ".install" marker, or with an
		/// empty one, are deleted outright. The directory whose startup path matches the running
		/// process is kept. Directories whose marker cannot be read are skipped. The rest are
		/// ranked by the marker's LastAccessTime.
		/// </summary>
		private void CleanupOldHotfixes()
		{
			try
			{
				if (string.IsNullOrEmpty(hotfixPackPath))
				{
					return;
				}

				var dirInfo = new DirectoryInfo(hotfixPackPath);
				if (!dirInfo.Exists)
				{
					return;
				}

				var hotfixDirectories = dirInfo.EnumerateDirectories();
				var hotfixesToCleanup = new Dictionary<DirectoryInfo, DateTime>();
				var hotfixesToDelete = new List<DirectoryInfo>();
				// ProcessPath is normalized and trimmed of a trailing backslash so it can be
				// compared as a string with each marker path combined with ProcessDirectoryName.
				var exeDirectory = Path.GetFullPath(TorrilioApplicationHosting.Current.ProcessPath).TrimEnd('\\');
				var isExecutable = false;
				foreach (var hotfixDirectory in hotfixDirectories)
				{
					if (hotfixDirectory.Name.Equals(HotfixTmpDirectoryName, StringComparison.InvariantCultureIgnoreCase))
					{
						continue;
					}

					var installMarkerName = Path.Combine(hotfixDirectory.FullName, ".install");
					var installMarkerInfo = new FileInfo(installMarkerName);
					if (!installMarkerInfo.Exists)
					{
						hotfixesToDelete.Add(hotfixDirectory);
						continue;
					}

					try
					{
						string startupPath;
						using (var fileStream = new FileStream(installMarkerName, FileMode.Open, FileAccess.Read, FileShare.Read))
						using (var reader = new StreamReader(fileStream, Encoding.UTF8))
						{
							startupPath = reader.ReadToEnd();
						}

						if (string.IsNullOrEmpty(startupPath))
						{
							hotfixesToDelete.Add(hotfixDirectory);
							continue;
						}

						startupPath = Path.Combine(startupPath, TorrilioApplicationHosting.Current.ProcessDirectoryName);
						startupPath = Path.GetFullPath(startupPath).TrimEnd('\\');

						if (string.Equals(startupPath, exeDirectory, StringComparison.InvariantCultureIgnoreCase))
						{
							isExecutable = true;
							continue;
						}
					}
					catch
					{
						continue;
					}

					// The last access time of the ".install" file serves as the recency key for
					// the ranking below.
					hotfixesToCleanup.Add(hotfixDirectory, installMarkerInfo.LastAccessTime);
				}

				// When the process runs from one of the hotfixes, that directory is already
				// excluded and nothing else is kept. Otherwise the newest one survives. Example:
				// for A (newest), B and C with the process running from none, A is kept and B and
				// C are removed; if the process runs from B, both A and C are removed.
				var keepCount = isExecutable ? 0 : 1;
				if (hotfixesToCleanup.Count > keepCount)
				{
					var i = 0;
					foreach (var pair in hotfixesToCleanup.OrderByDescending(d => d.Value))
					{
						if (i < keepCount)
						{
							i++;
							continue;
						}

						var fullName = pair.Key.FullName;
						// Cache folders are found through the clone paths under Distrib, so they
						// must be removed before the directory is moved.
						DeleteCacheFolder(fullName);

						// Перемещаем каталог старого хотфикса, чтобы не мешать установке нового, а удаляем - чтобы не занимать места на диске
						var destDirName = fullName + ".del";
						try
						{
							Directory.Move(fullName, destDirName);
						}
						catch
						{
							i++;
							continue;

						}

						try
						{
							if (Directory.Exists(destDirName))
							{
								Directory.Delete(destDirName, true);
							}
						}
						catch
						{ }

						i++;
					}
				}

				foreach (var directoryInfo in hotfixesToDelete)
				{
					try
					{
						directoryInfo.Delete(true);
					}
					catch
					{ }
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// For each clone under "Distrib", the path "&lt;clone&gt;\Client\&lt;ProcessName&gt;" is
		/// handed to AppDataRootFolder and the folder it returns is deleted. A failure on one clone
		/// does not stop the others.
		/// </summary>
		private void DeleteCacheFolder(string hotfixPath)
		{
			var distribPath = Path.Combine(hotfixPath, "Distrib");
			try
			{
				foreach (var subdirDistribPath in Directory.EnumerateDirectories(distribPath, "*", SearchOption.TopDirectoryOnly))
				{
					var exeRelativePath = Path.Combine(subdirDistribPath, "Client", TorrilioApplicationHosting.Current.ProcessName);
					var tempCaches = TorrilioApplicationHosting.Current.AppDataRootFolder(null, exeRelativePath);

					try
					{
						if (Directory.Exists(tempCaches))
							Directory.Delete(tempCaches, true);
					}
					catch
					{ }
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Deletes every directory under ServerDirectoryFullName except the current version
		/// directory, matched by name without regard to case. ToArray takes a snapshot first, so
		/// the renames done by DeleteVersion do not disturb the enumeration.
		/// </summary>
		private void CleanupOldVersions()
		{
			try
			{
				var versionsPath = TorrilioApplicationHosting.Current.ServerDirectoryFullName;
				if (string.IsNullOrEmpty(versionsPath))
				{
					return;
				}

				var dirInfo = new DirectoryInfo(versionsPath);
				if (!dirInfo.Exists)
				{
					return;
				}

				var versionDirectory = TorrilioApplicationHosting.Current.VersionDirectoryName;
				var versionDirectories = dirInfo.EnumerateDirectories().ToArray();
				foreach (var directoryInfo in versionDirectories)
				{
					if (directoryInfo.Name.Equals(versionDirectory, StringComparison.InvariantCultureIgnoreCase))
					{
						continue;
					}
					DeleteVersion(directoryInfo);
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Removes the per-clone cache folders of each hotfix directory and then the version
		/// directory itself. The directory is renamed to ".del" first, and if the rename fails it
		/// is left in place.
		/// </summary>
		private void DeleteVersion(DirectoryInfo versionDirectory)
		{
			try
			{
				foreach (var directoryInfo in versionDirectory.EnumerateDirectories())
				{
					if (string.Equals(directoryInfo.Name, HotfixTmpDirectoryName, StringComparison.InvariantCultureIgnoreCase))
					{
						continue;
					}
					DeleteCacheFolder(directoryInfo.FullName);
				}

				var sourceDirName = versionDirectory.FullName;
				var destDirName = sourceDirName + ".del";

				try
				{
					Directory.Move(sourceDirName, destDirName);
				}
				catch
				{
					return;
				}

				try
				{
					if (Directory.Exists(destDirName))
						Directory.Delete(destDirName, true);
				}
				catch
				{ }
			}
			catch
			{ }
		}

		/// <summary>
		/// TotalFreeSpace counts all free space on the volume, without regard to per-user quotas.
		/// Any failure, such as an empty or invalid root, returns -1.
		/// </summary>
		private long GetFreeDiskSpace(string diskName)
		{
			try
			{
				var driveInfo = new DriveInfo(diskName);
				return driveInfo.TotalFreeSpace;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Walks the tree with an explicit stack instead of recursion, adding file lengths as it
		/// goes. Any exception, such as access being denied on a subdirectory, makes the whole
		/// result -1.
		/// </summary>
		private long GetDirectorySize(DirectoryInfo directoryInfo)
		{
			try
			{
				long result = -1;
				var dirInfosToProcess = new Stack<DirectoryInfo>();
				dirInfosToProcess.Push(directoryInfo);
				while (dirInfosToProcess.Count > 0)
				{
					var dirInfo = dirInfosToProcess.Pop();
					foreach (var dInfo in dirInfo.EnumerateDirectories())
					{
						dirInfosToProcess.Push(dInfo);
					}
					foreach (var fileInfo in dirInfo.EnumerateFiles())
					{
						result += fileInfo.Length;
					}
				}
				return result;
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Deletes any copied CatalogIndex and runs the indexation utility from the new copy's
		/// client directory, waiting for it with no timeout. Success requires exit code 0 and both
		/// Index.pgmdb and Index.xml present afterwards.
		/// </summary>
		private bool CreateIndex(string startupPath, out string resultMessage)
		{
			var clientPath = Path.Combine(startupPath, TorrilioApplicationHosting.Current.ProcessDirectoryName);
			var indexationUtilityFileName = Path.Combine(clientPath, "LorreNor.Catalog.IndexationUtility.exe");
			var indexPath = Path.Combine(clientPath, "CatalogIndex");
			if (Directory.Exists(indexPath))
			{
				try
				{
					Directory.Delete(indexPath, true);
				}
				catch (Exception e)
				{
					resultMessage = "Не удалось удалить папку индекса. Ошибка: " + e.Message;
					return false;
				}
			}

			var processInfo = new System.Diagnostics.ProcessStartInfo(indexationUtilityFileName)
			{
				CreateNoWindow = true,
				UseShellExecute = false,
				WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
				WorkingDirectory = clientPath
			};

			var indexationProcess = new System.Diagnostics.Process { StartInfo = processInfo };
			indexationProcess.Start();

			indexationProcess.WaitForExit();
			if (indexationProcess.ExitCode != 0)
			{
				resultMessage = "ResultCode=" + indexationProcess.ExitCode;
				return false;
			}

			var pgmdbFileName = Path.Combine(indexPath, "Index.pgmdb");
			var xmlFileName = Path.Combine(indexPath, "Index.xml");
			resultMessage = string.Empty;
			// If both files are missing, the message becomes "Не удалось завершить процедуру
			// индексации: файл [Index.pgmdb] не найден; файл [Index.xml] не найден".
			if (!File.Exists(pgmdbFileName))
				resultMessage = "файл [Index.pgmdb] не найден";

			if (!File.Exists(xmlFileName))
				resultMessage = string.IsNullOrEmpty(resultMessage) ? "файл [Index.xml] не найден" : resultMessage + "; файл [Index.xml] не найден";

			if (!string.IsNullOrEmpty(resultMessage))
				resultMessage = "Не удалось завершить процедуру индексации: " + resultMessage;

			return string.IsNullOrEmpty(resultMessage);
		}

		/// <summary>
		/// FileMode.Create truncates any existing marker. With empty text the file is left empty,
		/// which CleanupOldHotfixes treats as a marker to delete. I/O failures return false, but an
		/// empty file name throws to the caller.
		/// </summary>
		private bool TryWriteMarker(string fileName, string text)
		{
			if (string.IsNullOrEmpty(fileName)) throw new ArgumentException("Value cannot be null or empty.", "fileName");
			try
			{
				using (var fileStream = File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
				{
					if (!string.IsNullOrEmpty(text))
					{
						using (var writer = new StreamWriter(fileStream, Encoding.UTF8))
						{
							writer.Write(text);
						}
					}
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// True only when the marker can be read and names an existing directory. If the directory
		/// is missing, the text read is still returned along with false.
		/// </summary>
		private bool TryGetStartupPath(string hotfixPath, out string startupPath)
		{
			var markerFileName = Path.Combine(hotfixPath, ".install");
			if (!File.Exists(markerFileName))
			{
				startupPath = null;
				return false;
			}

			try
			{
				using (var fileStream = new FileStream(markerFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
				using (var reader = new StreamReader(fileStream, Encoding.UTF8))
				{
					startupPath = reader.ReadToEnd();
				}
				return Directory.Exists(startupPath);
			}
			catch
			{
				startupPath = null;
				return false;
			}
		}

		/// <summary>
		/// Recursive upward search. For a base directory X\Y\Z it checks X\Y, then X, then X's
		/// parent. It stops with false when a directory has no parent or its parent has an empty
		/// name.
		/// </summary>
		private bool TryGetVersionMetadataPath(string basePath, out string directoryName)
		{
			var dirInfo = new DirectoryInfo(basePath);
			if (!dirInfo.Exists || dirInfo.Parent == null || string.IsNullOrEmpty(dirInfo.Parent.Name))
			{
				directoryName = null;
				return false;
			}

			var parentPath = dirInfo.Parent.FullName;
			var systemVersionMetadataPath = Path.Combine(parentPath, SystemVersionMetadataFileName);
			if (File.Exists(systemVersionMetadataPath))
			{
				directoryName = parentPath;
				return true;
			}

			return TryGetVersionMetadataPath(parentPath, out directoryName);
		}

		/// <summary>
		/// Reads the ".base" marker from a running copy. It succeeds only when the marker names a
		/// directory that still exists.
		/// </summary>
		private bool TryGetSourceDirectory(string baseDirectory, out string directoryName)
		{
			var markerFileName = Path.Combine(baseDirectory, ".base");
			if (!File.Exists(markerFileName))
			{
				directoryName = null;
				return false;
			}

			try
			{
				using (var fileStream = new FileStream(markerFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
				using (var reader = new StreamReader(fileStream, Encoding.UTF8))
				{
					directoryName = reader.ReadToEnd();
				}

				return Directory.Exists(directoryName);
			}
			catch
			{
				directoryName = null;
				return false;
			}
		}

		/// <summary>
		/// Issues a GET to "hi?v=&lt;version&gt;" and deserializes the JSON body. Network and parse
		/// errors become a false result with the exception message, and the response attached to a
		/// WebException is disposed.
		/// </summary>
		private bool TryGetServerHotfixInfo(out HotfixInfo hotfixInfo, out string resultMessage)
		{
			if (string.IsNullOrWhiteSpace(getHotfixInfoUriTemplate))
			{
				hotfixInfo = null;
				resultMessage = "Адрес сервера не задан";
				return false;
			}

			try
			{
				var url = string.Format(getHotfixInfoUriTemplate, version);

				var request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = "GET";
				request.Accept = "application/json";
				using (var response = request.GetResponse())
				using (var stream = response.GetResponseStream())
				{
					if (stream == null)
					{
						hotfixInfo = null;
						resultMessage = "Сервер вернул пустой результат";
						return false;
					}

					hotfixInfo = (HotfixInfo)hotfixInfoSerializer.ReadObject(stream);
					resultMessage = null;
					return true;
				}
			}
			catch (WebException ex)
			{
				ex.Response?.Dispose();
				resultMessage = ex.Message;
			}
			catch (Exception ex)
			{
				resultMessage = ex.Message;
			}

			hotfixInfo = null;
			return false;
		}

		/// <summary>
		/// Copies files first and then recurses into subdirectories. With overwrite false, an
		/// existing target file throws. The copied files get Normal attributes, which clears flags
		/// such as read-only so the later overwrite and the recursive deletes can act on them.
		/// </summary>
		private void CloneDirectory(string sourceDirName, string destDirName, bool overwrite)
		{
			var dir = new DirectoryInfo(sourceDirName);
			if (!dir.Exists)
			{
				throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
			}

			var dirs = dir.GetDirectories();

			if (!Directory.Exists(destDirName))
			{
				Directory.CreateDirectory(destDirName);
			}

			var files = dir.GetFiles();
			foreach (var file in files)
			{
				var tempPath = Path.Combine(destDirName, file.Name);
				file.CopyTo(tempPath, overwrite);
				File.SetAttributes(tempPath, FileAttributes.Normal);
			}

			foreach (var subdir in dirs)
			{
				var tempPath = Path.Combine(destDirName, subdir.Name);
				CloneDirectory(subdir.FullName, tempPath, overwrite);
			}
		}

		/// <summary>
		/// Fetches the pack zip for one index and unpacks it into "&lt;index&gt;\Pack". The
		/// ".hotfix" marker is removed first and recreated only after a full extraction, so an
		/// interrupted run never leaves the marker in place. Any failure returns false with a
		/// message for the retry prompt.
		/// </summary>
		private bool LoadHotfixPack(int hotfixIndex, out string resultMessage)
		{
			var hotfixPath = Path.Combine(hotfixPackPath, hotfixIndex.ToString());

			if (string.IsNullOrWhiteSpace(getHotfixPackUriTemplate))
			{
				resultMessage = "Адрес сервера не задан";
				return false;
			}
			if (string.IsNullOrWhiteSpace(hotfixPackPath))
			{
				resultMessage = "Папка загрузки не задана";
				return false;
			}

			var markerFileName = Path.Combine(hotfixPath, ".hotfix");

			// удаляем маркер существования хотфикса
			try
			{
				if (File.Exists(markerFileName))
					File.Delete(markerFileName);
			}
			catch (Exception ex)
			{
				resultMessage = "Не удалось удалить маркерный файл. Ошибка: " + ex.Message;
				return false;
			}

			try
			{
				var url = string.Format(getHotfixPackUriTemplate, version, hotfixIndex);

				var request = (HttpWebRequest)WebRequest.Create(url);
				request.Method = "GET";
				using (var response = request.GetResponse())
				using (var responseStream = response.GetResponseStream())
				{
					if (responseStream == null)
					{
						resultMessage = "Сервер вернул пустой результат";
						return false;
					}

					var pi = TorrilioApplicationHosting.Current;
					var distribPath = Path.Combine(hotfixPath, "Pack");
					// The temporary archive lives in the shared TMP directory. Its name is built
					// from the host's process and service identifiers.
					var tempFileName = Path.Combine(hotfixPackTmpPath, pi.ProcessId + pi.ServiceId.GetHashCode() + ".tmp");

					try
					{
						if (Directory.Exists(distribPath))
						{
							// When a Pack already exists, the whole index directory is removed,
							// including Distrib clones and markers, so the pack is unpacked into
							// an empty tree.
							Directory.Delete(hotfixPath, true);
						}

						Directory.CreateDirectory(distribPath);
						Directory.CreateDirectory(hotfixPackTmpPath);

						// DeleteOnClose removes the temporary file when the stream closes, and the
						// finally block covers the case where the stream was never opened.
						using (var fileStream = new FileStream(
							tempFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None, 8192, FileOptions.DeleteOnClose))
						{
							// Buffering the response to a seekable file lets ZipArchive read the
							// archive's central directory without holding the whole download in
							// memory.
							responseStream.CopyTo(fileStream, 8192);
							responseStream.Close();
							fileStream.Position = 0;

							using (var zip = new ZipArchive(fileStream, ZipArchiveMode.Read, true))
							{
								foreach (var entry in zip.Entries)
								{
									// ignore empty directory entries
									if (string.IsNullOrEmpty(entry.Name))
										continue;

									var lastSymbol = entry.Name[entry.Name.Length - 1];
									// ignore explicit directory entries
									if (lastSymbol == '/' || lastSymbol == '\\')
										continue;

									// prevent zip from exploit in which an archive unpack files outside of the ‘destinationDirectory’
									var destinationFileName = Path.GetFullPath(Path.Combine(distribPath, entry.FullName));
									// ignore entries that point outside of the ‘destinationDirectory’
									if (!destinationFileName.StartsWith(Path.GetFullPath(distribPath) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
										continue;

									var directoryName = Path.GetDirectoryName(destinationFileName);
									// ignore entries with file names entered incorrectly
									if (directoryName == null)
										continue;

									Directory.CreateDirectory(directoryName);

									// Extraction does not overwrite, so a duplicated entry name
									// throws. The catch below then removes Pack and fails the
									// download.
									entry.ExtractToFile(destinationFileName);
								}
							}
						}

						// The marker is created only after every entry has been extracted.
						File.Create(markerFileName).Dispose();

						// переносим файл описания пакета обновления в каталог хотфикса
						var packReadmeFileName = Path.Combine(distribPath, ".readme");
						try
						{
							if (File.Exists(packReadmeFileName))
							{
								var hotfixReadmeFileName = Path.Combine(hotfixPath, ".readme");
								File.Move(packReadmeFileName, hotfixReadmeFileName);

							}
						}
						catch
						{ }
					}
					catch (Exception e)
					{
						if (Directory.Exists(distribPath))
						{
							try
							{
								Directory.Delete(distribPath, true);
							}
							catch
							{ }
						}

						// Pack is removed so the next attempt starts clean. The index directory
						// itself stays.
						resultMessage = e.Message;
						return false;
					}
					finally
					{
						try
						{
							File.Delete(tempFileName);
						}
						catch
						{ }
					}

					resultMessage = null;
					return true;
				}
			}
			catch (WebException ex)
			{
				ex.Response?.Dispose();
				resultMessage = ex.Message;
			}
			catch (Exception ex)
			{
				resultMessage = ex.Message;
			}
			return false;
		}

		/// <summary>
		/// Shape of the server's JSON reply. DataContractJsonSerializer maps a [Serializable] type
		/// by its field names, so the keys are Index and HotfixPackSize. Index 0 means no pack
		/// exists, and the size is used only in the progress text.
		/// </summary>
		[Serializable]
		private class HotfixInfo
		{
			public int Index;
			public long HotfixPackSize;
		}
	}
}
