using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using LorreNor.UserAgent;

namespace LorreNor.Hosting
{
	/// <summary>
	/// Hosting facts of a platform program: its command line (read by ProgramArgumentsParser), its settings
	/// (appSettings of the /config file, else of the program's own config file), its folders and hotfixes.
	/// Folders: the running version is the folder holding SystemVersionMetadata.xml (a hotfix copy names the
	/// installed version it came from in a '.base' marker); downloaded versions and hotfixes live under
	/// ServerDirectoryFullName\[version]\[hotfix index]; user data under [AppDataDirectory]\[system name].
	/// </summary>
	sealed class TorrilioApplicationHosting
	{
		internal enum HotfixStatus { NotFound, Loaded, Installed }

		internal sealed class HotfixInfo
		{
			public HotfixStatus Status;
			public string StartupPath;
			public int Version;
			public string Description;
		}

		private const string ArgumentsDataKey = "LorreNor.Hosting.TorrilioApplicationHosting.Arguments";
		private const string VersionMetadataFileName = "SystemVersionMetadata.xml";

		private static readonly object Sync = new object();
		private static TorrilioApplicationHosting current;

		private readonly string[] commandLineArgs;
		private readonly Dictionary<string, string> settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly string processFileName;
		private readonly string rootDirectory;
		private readonly string baseDirectory;
		private TorrilioApplicationUserAgent userAgent;

		private TorrilioApplicationHosting(string[] commandLineArgs)
		{
			IDictionary<string, string> parameters;
			if (!ProgramArgumentsParser.TryParseArguments(commandLineArgs, out parameters))
				throw new ArgumentException("Ошибка разбора аргументов командной строки.", "commandLineArgs");
			this.commandLineArgs = commandLineArgs;
			Arguments = parameters;

			string configFile;
			if (parameters.TryGetValue(ProgramArgumentsParser.ParameterNames.Config, out configFile) && configFile.Length > 0)
			{
				var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.GetFullPath(configFile) };
				foreach (KeyValueConfigurationElement item in ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings)
					settings[item.Key] = item.Value;
			}
			else
			{
				foreach (string key in ConfigurationManager.AppSettings) settings[key] = ConfigurationManager.AppSettings[key];
			}

			using (var process = Process.GetCurrentProcess())
			{
				ProcessId = process.Id;
				ProcessStartTime = process.StartTime;
				processFileName = Assembly.GetEntryAssembly()?.Location ?? process.MainModule.FileName;
			}
			ProcessPath = Path.GetDirectoryName(processFileName);
			ServiceId = Guid.NewGuid();

			for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null && rootDirectory == null; dir = dir.Parent)
				if (File.Exists(Path.Combine(dir.FullName, VersionMetadataFileName))) rootDirectory = dir.FullName;
			rootDirectory = rootDirectory ?? ProcessPath;
			var source = ReadMarker(Path.Combine(rootDirectory, ".base"));
			baseDirectory = source != null && Directory.Exists(source) ? source : rootDirectory;
		}

		/// <summary>Hosting of this domain: from the arguments handed on by AttachToDomain, else from the process command line.</summary>
		public static TorrilioApplicationHosting Current
		{
			get
			{
				lock (Sync)
					return current ?? (current = new TorrilioApplicationHosting((string[])AppDomain.CurrentDomain.GetData(ArgumentsDataKey) ?? Environment.GetCommandLineArgs()));
			}
		}

		/// <summary>Sets up the hosting of this domain from a command line whose first item is the program.</summary>
		public static TorrilioApplicationHosting Initialize(string[] commandLineArgs)
		{
			lock (Sync)
				return current = new TorrilioApplicationHosting(commandLineArgs);
		}

		/// <summary>Hands the command line on to a new domain, so its hosting reads the same arguments and settings.</summary>
		public static void AttachToDomain(AppDomain domain)
		{
			domain.SetData(ArgumentsDataKey, Current.commandLineArgs);
		}

		/// <summary>Parameters of the command line (/debug /quiet /noWait /config /role ...), by name.</summary>
		public IDictionary<string, string> Arguments { get; }

		private string Setting(string name)
		{
			string value;
			return settings.TryGetValue(name, out value) && !string.IsNullOrWhiteSpace(value) ? value : null;
		}

		/// <summary>Address of the configuration service (setting ConfigServiceUrl), ending with '/'.</summary>
		public string ConfigServiceUrl
		{
			get
			{
				var url = Setting("ConfigServiceUrl");
				return url == null || url.EndsWith("/") ? url : url + "/";
			}
		}

		public string DefaultSystemName { get { return Setting("SystemName") ?? "LorreNor"; } }

		public bool NeedCheckAccess
		{
			get
			{
				bool value;
				return bool.TryParse(Setting("NeedCheckAccess"), out value) && value;
			}
		}

		/// <summary>Application properties: the settings, and RoleName from /role.</summary>
		public IEnumerable<KeyValuePair<string, string>> ApplicationInfo
		{
			get
			{
				string role;
				var info = settings.ToList();
				if (Arguments.TryGetValue(ProgramArgumentsParser.ParameterNames.Role, out role)) info.Add(new KeyValuePair<string, string>("RoleName", role));
				return info;
			}
		}

		public TorrilioApplicationUserAgent UserAgentService
		{
			get
			{
				lock (Sync)
					return userAgent ?? (userAgent = new TorrilioApplicationUserAgent(
						Setting("UserAgentPipeName") ?? "LorreNor.UserAgent", Setting("UserAgentFormName") ?? ClientAssistantName.DefaultAssistant));
			}
		}

		public string ProcessName { get { return Path.GetFileName(processFileName); } }

		public long ProcessId { get; }

		public DateTime ProcessStartTime { get; }

		/// <summary>Folder of the program file.</summary>
		public string ProcessPath { get; }

		public string ProcessDirectoryName { get { return Path.GetFileName(ProcessPath); } }

		/// <summary>Identity of this hosting instance.</summary>
		public Guid ServiceId { get; }

		private string DataDirectory
		{
			get { return Path.Combine(Setting("AppDataDirectory") ?? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DefaultSystemName); }
		}

		public string AppDataRootFolder(string systemName)
		{
			return AppDataRootFolder(systemName, processFileName);
		}

		/// <summary>User-data folder of one program file of a system (null: the default system).</summary>
		public string AppDataRootFolder(string systemName, string exeFullFileName)
		{
			byte[] hash;
			using (var md5 = MD5.Create())
				hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Path.GetFullPath(exeFullFileName).ToUpperInvariant()));
			return Path.Combine(Setting("AppDataDirectory") ?? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				systemName ?? DefaultSystemName, "S-" + BitConverter.ToString(hash, 0, 8).Replace("-", string.Empty));
		}

		public string ServerDirectoryFullName { get { return Setting("ServerDirectory") ?? Path.Combine(DataDirectory, "SRV"); } }

		/// <summary>Name of the folder of the installed version.</summary>
		public string VersionDirectoryName { get { return Path.GetFileName(baseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)); } }

		public string VersionDirectoryFullName { get { return Path.Combine(ServerDirectoryFullName, VersionDirectoryName); } }

		public string HotFixPackDirectoryFullName { get { return VersionDirectoryFullName; } }

		public string RtmDirectoryPath { get { return Path.Combine(DataDirectory, "RTM"); } }

		public string MrcDirectoryPath { get { return Path.Combine(DataDirectory, "MRC"); } }

		/// <summary>Folder of the hotfix the program runs from (its copy is [hotfix]\Distrib\[name]); null for the installed version.</summary>
		public string CurrentHotfixDirectoryPath
		{
			get { return rootDirectory == baseDirectory ? null : Path.GetDirectoryName(Path.GetDirectoryName(rootDirectory.TrimEnd(Path.DirectorySeparatorChar))); }
		}

		public int CurrentHotfixVersion
		{
			get
			{
				int version;
				return CurrentHotfixDirectoryPath != null && int.TryParse(Path.GetFileName(CurrentHotfixDirectoryPath), out version) ? version : 0;
			}
		}

		private static string ReadMarker(string fileName)
		{
			return File.Exists(fileName) ? File.ReadAllText(fileName, Encoding.UTF8) : null;
		}

		/// <summary>Hotfix state: Installed ('.install' names an existing copy), Loaded ('.hotfix': the pack is unpacked) or NotFound.</summary>
		public HotfixInfo GetHotfixInfo(int index)
		{
			var path = Path.Combine(VersionDirectoryFullName, index.ToString());
			var startupPath = ReadMarker(Path.Combine(path, ".install"));
			var installed = !string.IsNullOrEmpty(startupPath) && Directory.Exists(startupPath);
			return new HotfixInfo
			{
				Status = installed ? HotfixStatus.Installed : File.Exists(Path.Combine(path, ".hotfix")) ? HotfixStatus.Loaded : HotfixStatus.NotFound,
				StartupPath = installed ? startupPath : null,
				Version = index,
				Description = ReadMarker(Path.Combine(path, ".readme")) ?? string.Empty
			};
		}

		public bool IsClientHotfixExists(int version)
		{
			return GetHotfixInfo(version).Status == HotfixStatus.Installed;
		}

		/// <summary>Finds the installed hotfix with the highest index; without one, actualHotfixPath is the installed version.</summary>
		public bool TryGetLastHotfix(out DirectoryInfo versionDirectoryInfo, out string actualHotfixPath, out int maxHotfixIndex, out Exception exception)
		{
			actualHotfixPath = baseDirectory;
			maxHotfixIndex = 0;
			exception = null;
			try
			{
				versionDirectoryInfo = new DirectoryInfo(VersionDirectoryFullName);
				if (!versionDirectoryInfo.Exists) return false;
				foreach (var directory in versionDirectoryInfo.EnumerateDirectories())
				{
					int index;
					if (!int.TryParse(directory.Name, out index) || index <= maxHotfixIndex) continue;
					var info = GetHotfixInfo(index);
					if (info.Status != HotfixStatus.Installed) continue;
					maxHotfixIndex = index;
					actualHotfixPath = info.StartupPath;
				}
				return maxHotfixIndex > 0;
			}
			catch (Exception e)
			{
				versionDirectoryInfo = null;
				exception = e;
				return false;
			}
		}
	}
}
