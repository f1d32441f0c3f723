using System;
using System.IO;
using System.Reflection;
using LorreNor.GenericHost.ModuleInfrastructure;

namespace LorreNor.GenericHost.Utilities
{
	/// <summary>
	/// Предоставляет методы для загрузки сборок.
	/// </summary>
	[Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
	public static class AssemblyLoader
	{
		/// <summary>
		/// Загружает сборку в текущий AppDomain.
		/// </summary>
		/// <param name="assemblyInfo">Информация о загружаемой сборке.</param>
		/// <returns>Загруженная сборка.</returns>
		public static Assembly LoadAssembly(IServerModuleInfo assemblyInfo)
		{
			// A file path takes priority. The assembly name is used only when AssemblyFile is null
			// or empty.
			if (!String.IsNullOrEmpty(assemblyInfo.AssemblyFile))
				return LoadAssembly(assemblyInfo.AssemblyFile);
			return LoadAssembly(assemblyInfo.AssemblyName);
		}
		/// <summary>
		/// Загружает сборку в текущий AppDomain.
		/// </summary>
		/// <param name="assemblyFile">Путь к файлу сборки, абсолютный или относительно домашней директории текущего AppDomain.</param>
		/// <returns>Загруженная сборка.</returns>
		public static Assembly LoadAssembly(string assemblyFile)
		{
			if (String.IsNullOrEmpty(assemblyFile)) throw new ArgumentNullException("assemblyFile");

			// A relative path is resolved against the AppDomain base directory, not the current
			// working directory. For example, "mods\\a.dll" becomes BaseDirectory\\mods\\a.dll.
			if (!new Uri(assemblyFile, UriKind.RelativeOrAbsolute).IsAbsoluteUri)
			{
				assemblyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyFile);
			}

			Assembly assembly = null;
			try
			{
				// LoadFrom uses the load-from context. Any failure is wrapped in
				// ServerModuleLoadException, which carries the path.
				assembly = Assembly.LoadFrom(assemblyFile);
			}
			catch (Exception ex)
			{
				throw new ServerModuleLoadException(assemblyFile, ex.Message, ex);
			}
			return assembly;
		}
		/// <summary>
		/// Загружает сборку в текущий AppDomain.
		/// </summary>
		/// <param name="assemblyName">Имя сборки.</param>
		/// <returns>Загруженная сборка.</returns>
		public static Assembly LoadAssembly(AssemblyName assemblyName)
		{
			if (assemblyName == null) throw new ArgumentNullException("assemblyName");
			Assembly assembly = null;
			try
			{
				// Any load failure is rethrown as ServerModuleLoadException, which carries the
				// assembly's full name.
				assembly = Assembly.Load(assemblyName);
			}
			catch (Exception ex)
			{
				throw new ServerModuleLoadException(assemblyName.FullName, ex.Message, ex);
			}
			return assembly;
		}
	}
}
