/*
 * Profiling runtime that ProfilingManager uses when no plugin runtime could be loaded. It reports
 * profiling as disabled, ignores initialization and offers no remote root, yet still builds
 * profiling units, registers modules and strings, and validates types. CreateProfilingUnit builds
 * the unit class for each base type once in a dynamic module shared across the domain, records its
 * metadata and caches a prepared unit. The first request creates the unit instance, and later
 * requests get that same instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Zenmeza.Diagnostics.Simple
{
    /// <summary>
    /// Класс - профилирующей части.
    /// </summary>
    internal class DefaultProfilingRuntime: IProfilingRuntime
    {
        /// <summary>
        /// Aggregate of the load failures, passed in by ProfilingManager.
        /// </summary>
        private readonly Exception exception;
        /// <summary>
        /// Guards preparedUnits and the whole build of a unit. CreateProfilingUnit takes
        /// changeMetadataSyncObject while holding this lock, never the reverse.
        /// </summary>
        private readonly object syncObject;
        /// <summary>
        /// Guards metadataList and profilingModules.
        /// </summary>
        private readonly object changeMetadataSyncObject;
        private readonly List<ProfilingUnitMetadata> metadataList;
        private readonly Dictionary<Type, PreparedProfilingUnit> preparedUnits;
        private readonly Dictionary<string, ProfilingModuleMetadata> profilingModules;
        private readonly IProfilingStrings profilingStrings;
        /// <summary>
        /// Volatile, so MetadataCount can be read without a lock and still see the latest count.
        /// </summary>
        private volatile int metadataCount;

        /// <summary>
        /// Конструктор класса профилирования такта.
        /// </summary>
        public DefaultProfilingRuntime(Exception exception)
        {
            this.exception = exception;
            syncObject = new object();
            changeMetadataSyncObject = new object();
            metadataList = new List<ProfilingUnitMetadata>();
            preparedUnits = new Dictionary<Type, PreparedProfilingUnit>();
            profilingModules = new Dictionary<string, ProfilingModuleMetadata>();
            profilingStrings = new DefaultProfilingStrings(new DefaultProfilingStrings.ContainerFactory<ProfilingStringContainer>(IndexedStringExtensions.CreateIndexedString));
        }

        /// <summary>
        /// Holds one dynamic module per application domain, created by the static constructor on
        /// first access and shared by every unit build in that domain.
        /// </summary>
        internal sealed class ProfilingDynamicAssembly
        {
            public static readonly ModuleBuilder DynamicModule;
            static ProfilingDynamicAssembly()
            {
                var domain = Thread.GetDomain();
                var name = new AssemblyName("Zenmeza.Diagnostics.DynamicAssembly");

                var assemblyBuilder = domain.DefineDynamicAssembly(name, AssemblyBuilderAccess.RunAndSave);
                DynamicModule = assemblyBuilder.DefineDynamicModule(name.Name, name.Name + ".dll");
            }

            public static void Save()
            {
            }
        }

        #region IProfilingRuntime Members
        public string RuntimeInfo
        {
            get { return "Simple"; }
        }

        /// <summary>
        /// Определяет включено профилирование в соответствии с настройками или нет.
        /// </summary>
        public bool IsEnabled
        {
            // Always false, so ProfilingManager.IsEnabled is false whenever this runtime is in
            // use.
            get { return false; }
        }
 
        public IProfilingStrings ProfilingStrings
        {
            get { return profilingStrings; }
        }

        public int MetadataCount
        {
            get { return metadataCount; }
        }

        /// <summary>
        /// Выполняет процедуру инициализации профилирования для текущего домена.
        /// </summary>
        public void Initialize()
        {
        }

        /// <summary>
        /// The Initialize overloads have empty bodies in this runtime.
        /// </summary>
        public void Initialize(AppDomain domain)
        {
        }

        public void Initialize(IRootProfilingRuntime rootProfilingRuntime)
        {
        }

        #region Методы создания юнитов.

        /// <summary>
        /// Метод создает единицу профилирования.
        /// </summary>
        /// <param name="baseType">Базовый тип для единицы профилирования.</param>
        /// <returns>Созданная единица профилирования.</returns>
        /// <exception cref="System.Exception">В случае ошибок при создании единицы профилирования.</exception>
        public ProfilingUnit CreateProfilingUnit(Type baseType)
        {
            PreparedProfilingUnit preparedUnit;
            lock (syncObject)
            {
                // The lock covers lookup, build and insert, so each base type is built once even
                // under concurrent calls. A failed build throws before anything is cached, so a
                // later call tries again.
                if (!preparedUnits.TryGetValue(baseType, out preparedUnit))
                {
                    // The index is the number of units already built: the third distinct base type
                    // gets 2, and metadataCount becomes 3 once its metadata is added.
                    var index = metadataList.Count;
                    var buildContainer = new BuildTypeContainer(this, index, baseType, ProfilingDynamicAssembly.DynamicModule);
                    var container = ProfilingUnitBuilder.Build(buildContainer);
                    Exception exception;
                    if (!container.IsFactoryCreated(out exception))
                        throw exception;

                    lock (changeMetadataSyncObject)
                    {
                        metadataList.Add(container.Metadata);
                        metadataCount = index + 1;
                    }
                    var controller = new ProfilingUnitController(this, container.Metadata);

                    preparedUnit = new PreparedProfilingUnit(container.Factory, controller);
                    preparedUnits.Add(baseType, preparedUnit);
                }
            }
            // Runs outside syncObject. PreparedProfilingUnit locks on itself, so creating an
            // instance does not block builds for other types.
            var result = preparedUnit.GetOrCreateUnit();

            return result;
        }

        /// <summary>
        /// Контейнер для описания метода создания такта.
        /// </summary>
        internal sealed class PreparedProfilingUnit
        {
            private readonly ProfilingUnitController controller;
            private readonly Func<ProfilingUnitController, ProfilingUnit> factory;
            private ProfilingUnit profilingUnit;

            /// <summary>
            /// Контейнер для предподготовленной единицы профилирования.
            /// </summary>
            /// <param name="factory">Описание метода создания единицы профилирования.</param>
            /// <param name="controller">Контроллер единицы профилирования.</param>
            public PreparedProfilingUnit(Func<ProfilingUnitController, ProfilingUnit> factory, ProfilingUnitController controller)
            {
                this.factory = factory;
                this.controller = controller;
            }

            /// <summary>
            /// Создает единицу профилирования.
            /// </summary>
            /// <returns>Созданная единица профилирования.</returns>
            public ProfilingUnit GetOrCreateUnit()
            {
                // Creates the unit once and hands that same instance to every later caller; if the
                // factory throws, nothing is stored and the next call tries again.
                lock (this)
                    return profilingUnit ?? (profilingUnit = factory(controller));
            }
        }
        #endregion

        public IRootProfilingRuntime GetRemote()
        {
            // This runtime offers no remote root.
            return null;
        }

        public IProfilingModuleMetadata GetOrRegisterModule(AssemblyName assemblyName, Module module)
        {
            lock (changeMetadataSyncObject)
            {
                // The key joins the assembly's full name, the module name and the module version
                // id, so a module rebuilt with a new version id gets its own entry.
                var key = assemblyName + "; ModuleName=" + module.Name + ", ModuleVersionId=" + module.ModuleVersionId;
                ProfilingModuleMetadata result;
                if (profilingModules.TryGetValue(key, out result))
                    return result;

                // The index is the count before the add, starting at 0; the key is also registered
                // in the string table under the module-name code.
                result = new ProfilingModuleMetadata(
                    profilingModules.Count,
                    key.CreateIndexedString(this, ProfilingStringCode.ProfilingModuleName),
                    assemblyName, module);
                profilingModules.Add(key, result);

                return result;
            }
        }
        #endregion

        /// <summary>
        /// The session constructor throws if these settings already belong to another session.
        /// </summary>
        public MetadataValidationSession CreateValidationSession(MetadataValidationSettings settings)
        {
            return new MetadataValidationSession(settings, this);
        }

        public ITypeValidationContainer Validate(ValidateTypeContainer container)
        {
            return ProfilingUnitBuilder.Validate(container);
        }
    }
}
