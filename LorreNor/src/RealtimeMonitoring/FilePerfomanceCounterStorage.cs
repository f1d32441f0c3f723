/*
 * Manages a folder of counter data files and a Logs subfolder inside it. The constructor creates
 * Logs, MakeFileName builds numbered data-file paths and GetFileNames lists the data files at the
 * top level. GetFullNameLogFile places each log in its own subfolder of Logs. CreateBackupFile
 * copies a log next to itself, starting a new backup name while fewer than five backups exist and
 * otherwise overwriting the oldest one.
 */
using System;
using System.Linq;
using System.IO;


namespace LorreNor.RealtimeMonitoring
{
    public class FilePerfomanceCounterStorage
    {
        protected const int MaxSizeLogFile = 50;

        public const string PrefixFileName = @"LorreNor-Counter";
        private const string FileExtension = @".data";
        public const int MaxFileCount = 100;
        private readonly DirectoryInfo logStorage;

        public FilePerfomanceCounterStorage(DirectoryInfo storage)
        {
            if (storage == null)
                throw new ArgumentNullException("storage");

            Storage = storage;
            // CreateSubdirectory does not fail when the folder already exists, so constructing
            // over the same storage again reuses Logs.
            logStorage = Storage.CreateSubdirectory("Logs");
        }

        public DirectoryInfo Storage { get; private set; }

        public static DirectoryInfo GetPerfomanceCounterStorage()
        {
            // Creates, if absent, a fixed two-level subfolder under the current user's
            // application-data folder and returns it.
            DirectoryInfo result = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).CreateSubdirectory("TORRILIO").CreateSubdirectory("PerfomanceCounter");
            return result;
        }

        protected internal string[] GetFileNames()
        {
            return Storage.GetFiles("*" + FileExtension).Select(f => f.FullName).ToArray();
        }

        public string MakeFileName(int instance)
        {
            // Example: instance 3 gives "<storage>\LorreNor-Counter-3.data".
            return Path.Combine(Storage.FullName, PrefixFileName + "-" + instance + FileExtension);
        }

        protected string GetFullNameLogFile(string fileName)
        {
            // Example: "counter" yields Logs\counter\counter.txt, creating Logs\counter on first
            // use.
            DirectoryInfo path = logStorage.GetDirectories().FirstOrDefault(d => d.Name == fileName) ?? logStorage.CreateSubdirectory(fileName);
            
            return Path.Combine(path.FullName, fileName + @".txt");
        }

        protected void CreateBackupFile(string fullFileName)
        {
            if (String.IsNullOrEmpty(fullFileName))
                return;

            string directoryName = Path.GetDirectoryName(fullFileName);
            // A missing directory returns silently instead of throwing; a missing source file
            // still makes File.Copy throw.
            if (String.IsNullOrEmpty(directoryName) || !Directory.Exists(directoryName))
                return;

            DirectoryInfo directoryInfo = new DirectoryInfo(directoryName);

            string backupFileName = GetNextBackupFileName(directoryInfo, Path.GetFileNameWithoutExtension(fullFileName));
            File.Copy(fullFileName, backupFileName, true);
        }

        private static string GetNextBackupFileName(DirectoryInfo directory, string fileName)
        {
            FileInfo[] backupFiles = directory.GetFiles(@"*_backup*.txt", SearchOption.TopDirectoryOnly);

            // The count includes every file matching the backup pattern in the folder, whatever
            // log it was copied from.
            if (backupFiles.Length < 5)
                return Path.Combine(directory.FullName, fileName + @"_backup" + backupFiles.Length + 1 + @".txt");

            FileInfo oldestFileInfo = backupFiles[0];
            DateTime oldestDate = oldestFileInfo.LastWriteTime;

            // Picks the file with the earliest LastWriteTime; on equal times the first one listed
            // stays chosen, and the copy then overwrites it.
            foreach (FileInfo currentFileInfo in backupFiles)
            {
                if (currentFileInfo.LastWriteTime >= oldestDate)
                    continue;
                
                oldestDate = currentFileInfo.LastWriteTime;
                oldestFileInfo = currentFileInfo;
            }

            return oldestFileInfo.FullName;
        }
    }
}
