using System;
using System.Reflection;

namespace LorreNor.Hosting
{
    /// <summary>
    /// Интерфейс провайдера сборок, используемый для загрузки пакетов с сотрибутивом сборок, а также для загрузки сборок в процесс выполнения.
    /// </summary>
    internal interface IAssemblyPackageProvider
    {
        /// <summary>Load an assembly given its string representation.</summary>
        ///
        /// <param name="assemblyString"> The string representation of the assembly name.</param>
        /// <param name="throwOnError">   true to throw an exception if the assembly is not found/loaded; false
        ///  to return a null reference.</param>
        ///
        /// <returns>Загруженная сборка.</returns>
        Assembly Load(string assemblyString, bool throwOnError);

        /// <summary>Load an assembly given its name.</summary>
        /// <param name="assemblyRef">    The assembly name.</param>
        /// <param name="throwOnError"> true to throw an exception if the assembly is not found/loaded; false
        ///  to return a null reference.</param>
        /// <returns>Загруженная сборка.</returns>
        Assembly Load(AssemblyName assemblyRef, bool throwOnError);

        /// <summary>
        /// Load an assembly given its identifier.
        /// </summary>
        /// <param name="assemblyId">The identifier of the assembly.</param>
        /// <param name="throwOnError">Throw if there is a load error?</param>
        /// <returns>Загруженная сборка.</returns>
        Assembly Load(short assemblyId, bool throwOnError);

        /// <summary>
        /// Return a type given its name.
        /// </summary>
        /// <param name="typeName"> The type name.</param>
        /// <param name="throwOnError"> ? throw an execption if type not found: return null.</param>
        /// <param name="ignoreCase"> ignore case while searching for type.</param>
        /// <returns>The found type.</returns>
        Type GetType(string typeName, bool throwOnError, bool ignoreCase);

        /// <summary>
        /// Return a type given its short name and the assembly reference.
        /// </summary>
        /// <param name="shortTypeName"> The type name.</param>
        /// <param name="assemblyString">  The assembly reference.</param>
        /// <param name="throwOnError"> throw an execption if it type not found: return null.</param>
        /// <param name="ignoreCase"> ignore case while searching for type.</param>
        /// <returns>The found type.</returns>
        Type GetType(string shortTypeName, string assemblyString, bool throwOnError, bool ignoreCase);

        /// <summary>
        /// Выполняет подключение провайдера сборок к указанному домену.
        /// </summary>
        /// <param name="domain">Домен, к которому выполняется подключение.</param>
        void AttachToDomain(AppDomain domain);

        /// <summary>
        /// Загрузить сборку по пути.
        /// </summary>
        /// <param name="assemblyString">Имя или путь на файл сборки.</param>
        /// <param name="throwOnError">Выбрасывать исключение в случае возникновения ошибки.</param>
        /// <returns>Загруженная сборка.</returns>
        Assembly ReflectionOnlyLoad(string assemblyString, bool throwOnError);

        /// <summary>
        /// Загрузить сборку по пути.
        /// </summary>
        /// <param name="assemblyRef"> String of the form "AssemblyName, Version, Culture, PublicKeyToken".</param>
        /// <param name="throwOnError">Выбрасывать исключение в случае возникновения ошибки.</param>
        /// <returns>Загруженная сборка.</returns>
        Assembly ReflectionOnlyLoad(AssemblyName assemblyRef, bool throwOnError);


        /// <summary>
        /// Загрузить сборку по идентификатору.
        /// </summary>
        /// <param name="assemblyId">Идентификатор сборки.</param>
        /// <param name="throwOnError">Выбрасывать исключение в случае возникновения ошибки.</param>
        /// <returns>Загруженная сборка.</returns>
        Assembly ReflectionOnlyLoad(short assemblyId, bool throwOnError);
    }
}
