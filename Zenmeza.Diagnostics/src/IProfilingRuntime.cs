using System;
using System.Reflection;

namespace Zenmeza.Diagnostics {
  internal interface IProfilingRuntime {
    /// <summary>
    /// Только для чтения.
    /// Содержит информацию о состоянии рантайма.
    /// </summary>
    string RuntimeInfo { get; }

    /// <summary>
    /// Только для чтени.
    /// Содержит информацию о том, был ли рантайм инициализирован.
    /// </summary>
    bool IsEnabled { get; }

    /// <summary>
    /// Только для чтени.
    /// </summary>
    IProfilingStrings ProfilingStrings { get; }

    /// <summary>
    /// Только для чтения.
    /// </summary>
    int MetadataCount { get; }

    /// <summary>
    /// Инициализирует рантайм в домене приложения.
    /// </summary>
    void Initialize();

    /// <summary>
    /// Initializes the runtime in the given domain instead of the current one.
    /// </summary>
    void Initialize(AppDomain domain);

    /// <summary>
    /// Initializes against an existing root runtime, such as one returned by GetRemote.
    /// </summary>
    void Initialize(IRootProfilingRuntime rootProfilingRuntime);

    /// <summary>
    /// Создает новый, перехватывающий события объект типа <paramref name="baseType"/>.
    /// </summary>
    ProfilingUnit CreateProfilingUnit(Type baseType);

    /// <summary>
    /// Возвращает ссылку на рантайм, проинициализированный в текущем домене.
    /// </summary>
    /// <returns>Ссылка на рантайм.</returns>
    IRootProfilingRuntime GetRemote();

    /// <summary>
    /// Returns the module already registered for this assembly and module, or registers it.
    /// </summary>
    IProfilingModuleMetadata GetOrRegisterModule(AssemblyName assemblyName, Module module);

    MetadataValidationSession CreateValidationSession(MetadataValidationSettings settings);

    ITypeValidationContainer Validate(ValidateTypeContainer container);
  }
}
