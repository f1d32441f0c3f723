/*
 * Indexes every DLL under the application base directory by its position in a path list, so an
 * assembly can be named by a small numeric id and loaded from that id. One shared instance is
 * built lazily per domain. Lookups try the exact full name first and then the simple name. The
 * cache can also put its path list into another domain, where a resolver loads the matching files.
 * The provider below sends name and id requests through this cache and falls back to normal
 * loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace LorreNor.Hosting
{
	/// <summary>
	/// Cache of the assemblies of the application directory and its subfolders (the catalogs' domains), each with a short id, so that catalog
	/// tables store the id instead of the name. One cache per domain; child domains resolve
	/// assemblies through it.
	/// </summary>
	public sealed class AssemblyCache : MarshalByRefObject
	{
		/// <summary>
		/// Guards the lazy creation of the shared instance in GetCurrentCache.
		/// </summary>
		private static readonly object sync = new object();
		private static AssemblyCache current;
		/// <summary>
		/// Index into this list is the assembly id, so ids stay in scan order.
		/// </summary>
		private readonly List<string> paths = new List<string>();
		/// <summary>
		/// Holds both full names and simple names, compared ignoring case.
		/// </summary>
		private readonly Dictionary<string, short> idsByName = new Dictionary<string, short>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Top-level files appear in both queries. The recursive pass sees them again, and the
		/// full-name check skips those repeats.
		/// </summary>
		private AssemblyCache(string baseDirectory)
		{
			// the program folder's own assemblies first, then those of its subfolders (the catalogs' domains)
			foreach (var file in Directory.GetFiles(baseDirectory, "*.dll").Concat(Directory.GetFiles(baseDirectory, "*.dll", SearchOption.AllDirectories)))
			{
				AssemblyName name;
				try { name = AssemblyName.GetAssemblyName(file); }
				catch (BadImageFormatException) { continue; }
				// A full name seen before keeps its first id. The cap stops the short cast from
				// overflowing once ids reach short.MaxValue.
				if (idsByName.ContainsKey(name.FullName) || paths.Count >= short.MaxValue) continue;
				idsByName.Add(name.FullName, (short)paths.Count);
				// The indexer overwrites, so for a simple name the last file scanned wins. For
				// example, lib.dll in the base folder and sub/lib.dll with another version leave
				// "lib" pointing at the subfolder copy.
				idsByName[name.Name] = (short)paths.Count;
				paths.Add(file);
			}
		}

		public static AssemblyCache GetCurrentCache()
		{
			lock (sync)
				return current ?? (current = new AssemblyCache(AppDomain.CurrentDomain.BaseDirectory));
		}

		/// <summary>
		/// A null lease means remoting proxies held by other domains do not expire.
		/// </summary>
		public override object InitializeLifetimeService() { return null; }

		public bool TryGetAssemblyId(AssemblyName name, out short id) { return TryGetAssemblyId(name.FullName, out id); }
		public bool TryGetAssemblyId(AssemblyName name, out int id)
		{
			short s; var r = TryGetAssemblyId(name.FullName, out s); id = s; return r;
		}
		public bool TryGetAssemblyId(string assemblyName, out short id)
		{
			if (assemblyName == null) throw new ArgumentNullException("assemblyName");
			lock (idsByName)
			{
				if (idsByName.TryGetValue(assemblyName, out id)) return true;
				// This fallback matches by simple name, so a request for another version or key
				// token still finds the cached file.
				return idsByName.TryGetValue(new AssemblyName(assemblyName).Name, out id);
			}
		}

		private string GetPath(int id, bool throwOnError)
		{
			// An id outside 0..Count-1 is either an error or a null, as the caller chooses.
			if (id >= 0 && id < paths.Count) return paths[id];
			if (throwOnError) throw new KeyNotFoundException("Сборка с идентификатором [" + id + "] отсутствует в кэше сборок.");
			return null;
		}
		public Assembly GetAssemblyById(int id, bool throwOnError, bool loadInCurrentDomain)
		{
			var path = GetPath(id, throwOnError);
			return path == null ? null : Assembly.LoadFrom(path);
		}
		public Assembly GetAssemblyByIdReflectionOnly(int id, bool throwOnError)
		{
			var path = GetPath(id, throwOnError);
			return path == null ? null : Assembly.ReflectionOnlyLoadFrom(path);
		}

		/// <summary>Makes the domain resolve assemblies of this cache that it cannot find itself.</summary>
		public void AttachToDomain(AppDomain domain)
		{
			if (domain == null) throw new ArgumentNullException("domain");
			// The paths go across as a string array in domain data, and the static callback below
			// reads them on the other side.
			domain.SetData(typeof(AssemblyCache).FullName, paths.ToArray());
			domain.DoCallBack(AttachResolver);
		}

		private static void AttachResolver()
		{
			var files = (string[])AppDomain.CurrentDomain.GetData(typeof(AssemblyCache).FullName);
			AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
			{
				var wanted = new AssemblyName(e.Name).Name;
				foreach (var f in files)
					if (String.Equals(Path.GetFileNameWithoutExtension(f), wanted, StringComparison.OrdinalIgnoreCase)) return Assembly.LoadFrom(f);
				return null;
			};
		}
	}
}

namespace LorreNor.Hosting
{
	/// <summary>Loads assemblies and types through the assembly cache, by name or by cache id.</summary>
	internal sealed class AssemblyCacheAssemblyPackageProvider : IAssemblyPackageProvider
	{
		private readonly AssemblyCache cache = AssemblyCache.GetCurrentCache();

		private Assembly LoadCore(string assemblyString, bool throwOnError, bool reflectionOnly)
		{
			if (assemblyString == null) throw new ArgumentNullException("assemblyString");
			short id;
			// The cache takes precedence. Only names it does not know go to the runtime loader.
			if (cache.TryGetAssemblyId(assemblyString, out id))
				return reflectionOnly ? cache.GetAssemblyByIdReflectionOnly(id, throwOnError) : cache.GetAssemblyById(id, throwOnError, true);
			try { return reflectionOnly ? Assembly.ReflectionOnlyLoad(assemblyString) : Assembly.Load(assemblyString); }
			catch (Exception) { if (throwOnError) throw; return null; }
		}

		public Assembly Load(string assemblyString, bool throwOnError) { return LoadCore(assemblyString, throwOnError, false); }
		public Assembly Load(AssemblyName assemblyRef, bool throwOnError) { return LoadCore(assemblyRef.FullName, throwOnError, false); }
		public Assembly Load(short assemblyId, bool throwOnError) { return cache.GetAssemblyById(assemblyId, throwOnError, true); }
		public Assembly ReflectionOnlyLoad(string assemblyString, bool throwOnError) { return LoadCore(assemblyString, throwOnError, true); }
		public Assembly ReflectionOnlyLoad(AssemblyName assemblyRef, bool throwOnError) { return LoadCore(assemblyRef.FullName, throwOnError, true); }
		public Assembly ReflectionOnlyLoad(short assemblyId, bool throwOnError) { return cache.GetAssemblyByIdReflectionOnly(assemblyId, throwOnError); }

		public Type GetType(string typeName, bool throwOnError, bool ignoreCase)
		{
			// Every assembly part of the type name goes through Load, so cached assemblies resolve
			// by id path.
			return Type.GetType(typeName, name => Load(name, throwOnError), null, throwOnError, ignoreCase);
		}

		public Type GetType(string shortTypeName, string assemblyString, bool throwOnError, bool ignoreCase)
		{
			var assembly = Load(assemblyString, throwOnError);
			return assembly == null ? null : assembly.GetType(shortTypeName, throwOnError, ignoreCase);
		}

		public void AttachToDomain(AppDomain domain) { cache.AttachToDomain(domain); }
	}
}
