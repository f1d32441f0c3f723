namespace LorreNor.GenericHost.ModuleInfrastructure
{
    using System;
    using System.Collections.ObjectModel;
    using System.Reflection;

    /// <summary>
    /// Предоставляет информацию о модуле, необходимую для загрузки и активации.
    /// </summary>
    [Obsolete("Инфраструктура модулей устарела и будет удалена в последующих версиях", true)]
    public class ServerModuleInfo : IServerModuleInfo
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ServerModuleInfo"/>.
        /// </summary>
        public ServerModuleInfo()
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ServerModuleInfo"/>,
        /// используя заданный файл сборки.
        /// </summary>
        /// <param name="assemblyFile">
        /// Путь к файлу, который содержит сборку, описывающую данный модуль.
        /// </param>
        public ServerModuleInfo(string assemblyFile)
        {
            // An empty path is rejected too, but with ArgumentNullException.
            if (string.IsNullOrEmpty(assemblyFile))
                throw new ArgumentNullException("assemblyFile");
            this.AssemblyFile = assemblyFile;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ServerModuleInfo"/>,
        /// используя заданную сборку.
        /// </summary>
        /// <param name="assembly">
        /// <see cref="System.Reflection.Assembly"/>, содержащая данный модуль.
        /// </param>
        public ServerModuleInfo(Assembly assembly)
        {
            if (assembly == null)
                throw new ArgumentNullException("assembly");
            this.AssemblyFile = assembly.CodeBase.Replace("file:///", "").Replace('/', '\\');
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ServerModuleInfo"/>,
        /// используя заданную сборку.
        /// </summary>
        /// <param name="assemblyName">
        /// <see cref="System.Reflection.Assembly"/>, содержащая данный модуль.
        /// </param>
        public ServerModuleInfo(AssemblyName assemblyName)
        {
            if (assemblyName == null)
                throw new ArgumentNullException("assemblyName");
            this.AssemblyName = assemblyName;
        }

        /// <summary>
        /// Определяет отображаемое имя сборки модуля и другую 
        /// информацию, которой можно управлять с помощью набора динамически определяемых
        /// объектов.
        /// </summary>
        /// <value>
        /// Полное имя миникаркаса сборки, ее параметры, включая главную
        /// версию, ревизию, сборку, вспомогательную версию, сведения о поддержке контроллера
        /// и о выпуске, а также информацию, требуемую для загрузки модуля.
        /// </value>
        /// <example>
        /// "microsvc, Version=7.5.8.4, Culture=neutral, PublicKeyToken=0123456789abcdef, Custom=null".
        /// </example>
        public AssemblyName AssemblyName
        {
            get; set;
        }

        /// <summary>
        /// Определяет путь к сборке и, возможно, к выделенным файлам.
        /// </summary>
        /// <value>
        /// Путь, указывающий местоположение сборки модуля.
        /// </value>
        /// <example>
        /// "C:\Program Files\My Application\myAssembly.exe".
        /// </example>
        public string AssemblyFile
        {
            get; set;
        }

        /// <summary>
        /// When null, module types are found by scanning the exported types of the assembly.
        /// </summary>
        public ReadOnlyCollection<string> ModuleTypes
        {
            get; set;
        }

        /// <summary>
        /// Определяет, что список типов должен быть получен из сборки,
        /// даже в случае если список задан.
        /// </summary>
        public bool DiscoverTypes
        {
            get; set;
        }
    }
}
