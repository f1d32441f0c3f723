/*
 * Scans a deployment folder for assemblies and checks them in two passes. Index walks every .dll
 * and .exe below the folder, reads each file's assembly name and the MD5 of its content, and
 * groups the files by full name. It then keeps the first file per name and sorts groups of several
 * into identical or conflicting duplicates. Optimize takes only those kept files and loads each
 * for reflection to read the runtime version it targets. Both passes record per-file failures in
 * their result collections rather than stopping.
 */
namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Security.Cryptography;

	/// <summary>An assembly file found in the deployment folder: its name and the hash of its content.</summary>
	public sealed class AssemblyDuplicateInfo
	{
		public AssemblyDuplicateInfo(FileInfo assemblyFileInfo, AssemblyName assemblyName, byte[] assemblyHash)
		{
			AssemblyFileInfo = assemblyFileInfo;
			AssemblyName = assemblyName;
			AssemblyHash = assemblyHash;
		}

		public FileInfo AssemblyFileInfo { get; }
		public AssemblyName AssemblyName { get; }
		/// <summary>MD5 of the file (16 bytes).</summary>
		public byte[] AssemblyHash { get; }
	}

	/// <summary>
	/// Индексация кэша сборок папки развертывания: каждая библиотека и программа (*.dll, *.exe) под папкой читается по имени
	/// сборки; копии одной сборки с одинаковым содержимым допустимы, с разным — нет, файлы не-сборки CLR отмечаются.
	/// </summary>
	public sealed class AssemblyCacheIndexationResult
	{
		/// <summary>
		/// Read failures other than a bad image, each wrapped with the file path.
		/// </summary>
		public List<Exception> CriticalExceptions { get; } = new List<Exception>();
		public Dictionary<string, List<AssemblyDuplicateInfo>> DuplicateDifferentAssemblies { get; } = new Dictionary<string, List<AssemblyDuplicateInfo>>(StringComparer.OrdinalIgnoreCase);
		public Dictionary<string, List<FileInfo>> DuplicateIdenticalAssemblies { get; } = new Dictionary<string, List<FileInfo>>(StringComparer.OrdinalIgnoreCase);
		/// <summary>
		/// Files with a .dll or .exe extension that are not CLR assemblies. They appear in no other
		/// collection of the result.
		/// </summary>
		public List<string> BadImageFormatAssemblyPaths { get; } = new List<string>();
		/// <summary>One file per assembly full name (the first found).</summary>
		public Dictionary<string, AssemblyDuplicateInfo> Assemblies { get; } = new Dictionary<string, AssemblyDuplicateInfo>(StringComparer.OrdinalIgnoreCase);

		public static AssemblyCacheIndexationResult Index(string directory)
		{
			var result = new AssemblyCacheIndexationResult();
			var found = new Dictionary<string, List<AssemblyDuplicateInfo>>(StringComparer.OrdinalIgnoreCase);
			// The filter is on the extension only, compared without case. Enumeration is lazy, so
			// an error while listing the folder surfaces in the foreach itself, outside the
			// per-file try.
			var files = new DirectoryInfo(directory).EnumerateFiles("*", SearchOption.AllDirectories)
				.Where(f => f.Extension.Equals(".dll", StringComparison.OrdinalIgnoreCase) || f.Extension.Equals(".exe", StringComparison.OrdinalIgnoreCase));
			foreach (var file in files)
			{
				try
				{
					// GetAssemblyName throws BadImageFormatException for a file that is not a CLR
					// assembly, so such files go to their own list before any hashing.
					var name = AssemblyName.GetAssemblyName(file.FullName);
					byte[] hash;
					using (var md5 = MD5.Create())
					using (var stream = file.OpenRead())
						hash = md5.ComputeHash(stream);
					List<AssemblyDuplicateInfo> copies;
					// Groups are keyed by full name (name, version, culture, public key token)
					// without regard to case. Copies of one assembly in different subfolders
					// therefore land in one list.
					if (!found.TryGetValue(name.FullName, out copies)) found.Add(name.FullName, copies = new List<AssemblyDuplicateInfo>(1));
					copies.Add(new AssemblyDuplicateInfo(file, name, hash));
				}
				catch (BadImageFormatException)
				{
					result.BadImageFormatAssemblyPaths.Add(file.FullName);
				}
				catch (Exception exception)
				{
					result.CriticalExceptions.Add(new InvalidOperationException("Ошибка чтения сборки [" + file.FullName + "].", exception));
				}
			}
			foreach (var pair in found)
			{
				// The first file of each group is the one kept for later passes, whether or not
				// the copies differ.
				result.Assemblies.Add(pair.Key, pair.Value[0]);
				if (pair.Value.Count < 2) continue;
				// Example: three copies whose hashes all match the first go to the identical list
				// as file infos. If even one differs, the whole group, hashes included, goes to
				// the conflicting list.
				if (pair.Value.All(c => c.AssemblyHash.SequenceEqual(pair.Value[0].AssemblyHash)))
					result.DuplicateIdenticalAssemblies.Add(pair.Key, pair.Value.Select(c => c.AssemblyFileInfo).ToList());
				else
					result.DuplicateDifferentAssemblies.Add(pair.Key, pair.Value);
			}
			return result;
		}
	}

	/// <summary>
	/// Оптимизация индекса кэша сборок: для каждой сборки определяется целевая версия среды CLR; сборки не для CLR 4 не
	/// поддерживаются, не загружаемые в текущей среде сборки отмечаются.
	/// </summary>
	public sealed class AssemblyCacheOptimizeIndexResult
	{
		static readonly Version SupportedRuntimeVersion = new Version(4, 0);

		public List<Exception> CriticalExceptions { get; } = new List<Exception>();
		public Dictionary<string, Version> UnsupportedTargetFrameworkAssemblies { get; } = new Dictionary<string, Version>(StringComparer.OrdinalIgnoreCase);
		public Dictionary<string, Exception> TargetFrameworkAnalysisExceptions { get; } = new Dictionary<string, Exception>(StringComparer.OrdinalIgnoreCase);
		public List<string> BadImageFormatAssemblyPaths { get; } = new List<string>();

		public static AssemblyCacheOptimizeIndexResult Optimize(AssemblyCacheIndexationResult indexationResult)
		{
			if (indexationResult == null) throw new ArgumentNullException(nameof(indexationResult));
			var result = new AssemblyCacheOptimizeIndexResult();
			foreach (var assembly in indexationResult.Assemblies.Values)
			{
				var path = assembly.AssemblyFileInfo.FullName;
				try
				{
					// ImageRuntimeVersion has a leading 'v'. For example, v4.0.30319 becomes
					// 4.0.30319, which is not below 4.0, while v2.0.50727 gives 2.0.50727 and is
					// recorded as unsupported. A malformed string makes the Version constructor
					// throw and lands in the analysis exceptions.
					var runtimeVersion = new Version(Assembly.ReflectionOnlyLoadFrom(path).ImageRuntimeVersion.TrimStart('v'));
					if (runtimeVersion < SupportedRuntimeVersion) result.UnsupportedTargetFrameworkAssemblies.Add(path, runtimeVersion);
				}
				catch (BadImageFormatException)
				{
					result.BadImageFormatAssemblyPaths.Add(path);
				}
				catch (Exception exception)
				{
					// Keys are full paths, and each kept assembly is a distinct file, so Add never
					// meets a duplicate key here.
					result.TargetFrameworkAnalysisExceptions.Add(path, exception);
				}
			}
			return result;
		}
	}
}
