using System;
using System.Reflection;
using LorreNor.Factory;
using LorreNor.Hosting;

namespace LorreNor
{
    /// <summary>
    /// Пакет сборок.
    /// </summary>
    public static class AssemblyPackage
    {
        /// <summary>
        /// Cached lazily; the field is not synchronized, so two threads may each create a provider
        /// and the last write wins.
        /// </summary>
        private static IAssemblyPackageProvider providerInstance;
        /// <summary>
        /// Возвращает поставщика сборок.
        /// </summary>
        /// <returns>Поставщик сборок.</returns>
        private static IAssemblyPackageProvider GetProvider()
        {
            // A null result from the factory is not cached, so the next call tries to create the
            // provider again.
            if ( providerInstance != null )
                return providerInstance;
            return providerInstance = FactoryServiceHelpers.CreateInstance<IAssemblyPackageProvider>( FactoryService.Default );
        }

        internal static void AttachToDomain( AppDomain domain )
        {
            // Every public entry point repeats this check, so a missing provider surfaces as
            // InvalidOperationException rather than NullReferenceException.
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            provider.AttachToDomain( domain );
        }

        /// <summary>
        /// Загружает сборку с заданным именем.
        /// </summary>
        /// <param name="assemblyString">Строковое представление ссылки на загружаемую сборку.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если сборка не найдена или не может быть загружена.</param>
        /// <returns>
        /// Загруженная сборка, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// сборка не найдена или не может быть загружена.
        /// </returns>
        public static Assembly Load( string assemblyString, bool throwOnError = true )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            // Whether null is returned or an exception thrown on failure is decided by the
            // provider from throwOnError.
            return provider.Load( assemblyString, throwOnError );
        }

        /// <summary>
        /// Загружает сборку с заданным именем.
        /// </summary>
        /// <param name="assemblyRef">Объект, описывающий загружаемую сборку.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если сборка не найдена или не может быть загружена.</param>
        /// <returns>
        /// Загруженная сборка, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// сборка не найдена или не может быть загружена.
        /// </returns>
        public static Assembly Load( AssemblyName assemblyRef, bool throwOnError = true )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            return provider.Load( assemblyRef, throwOnError );
        }

        /// <summary>
        /// Загружает сборку с заданным именем.
        /// </summary>
        /// <param name="assemblyId">Идентификатор загружаемой сборки.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если сборка не найдена или не может быть загружена.</param>
        /// <returns>
        /// Загруженная сборка, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// сборка не найдена или не может быть загружена.
        /// </returns>
        internal static Assembly Load( short assemblyId, bool throwOnError = true )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            return provider.Load( assemblyId, throwOnError );
        }

        /// <summary>
        /// Загружает сборку в <see cref="AppDomain.ReflectionOnlyGetAssemblies"/> контекст загрузки с заданным именем.
        /// </summary>
        /// <param name="assemblyString">Строковое представление ссылки на загружаемую сборку.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если сборка не найдена или не может быть загружена.</param>
        /// <returns>
        /// Загруженная сборка, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// сборка не найдена или не может быть загружена.
        /// </returns>
        public static Assembly ReflectionOnlyLoad( string assemblyString, bool throwOnError = true )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            return provider.ReflectionOnlyLoad( assemblyString, throwOnError );
        }

        /// <summary>
        /// Загружает сборку в <see cref="AppDomain.ReflectionOnlyGetAssemblies"/> контекст загрузки с заданным именем.
        /// </summary>
        /// <param name="assemblyRef">Объект, описывающий загружаемую сборку.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если сборка не найдена или не может быть загружена.</param>
        /// <returns>
        /// Загруженная сборка, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// сборка не найдена или не может быть загружена.
        /// </returns>
        public static Assembly ReflectionOnlyLoad( AssemblyName assemblyRef, bool throwOnError = true )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            return provider.ReflectionOnlyLoad( assemblyRef, throwOnError );
        }

        /// <summary>
        /// Загружает сборку в <see cref="AppDomain.ReflectionOnlyGetAssemblies"/> контекст загрузки с заданным именем.
        /// </summary>
        /// <param name="assemblyId">Идентификатор загружаемой сборки.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если сборка не найдена или не может быть загружена.</param>
        /// <returns>
        /// Загруженная сборка, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// сборка не найдена или не может быть загружена.
        /// </returns>
        internal static Assembly ReflectionOnlyLoad( short assemblyId, bool throwOnError = true )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if ( provider == null )
                throw new InvalidOperationException( "Каталог сборок не инициализирован." );
            return provider.ReflectionOnlyLoad( assemblyId, throwOnError );
        }

        /// <summary>
        /// Предоставляет объект типа <see cref="Type"/> с указанным именем, который описывает тип.
        /// </summary>
        /// <param name="typeName">Идентифицируемый при загрузке формат имени типа.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если тип не найден или не может быть загружен.</param>
        /// <param name="ignoreCase">Указывает, следует ли учитывать регистр имени типа при поиске. <see langword="true"/> для учета регистра; <see langword="false"/> для его игнорирования.</param>
        /// <returns>
        /// Загруженный тип, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// тип не найден или не может быть загружен.
        /// </returns>
        public static Type GetType( string typeName, bool throwOnError = false, bool ignoreCase = false )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if (provider == null)
                throw new InvalidOperationException("Каталог сборок не инициализирован.");
            // Unlike Load, GetType defaults throwOnError to false, so a missing type yields null
            // by default.
            return provider.GetType(typeName, throwOnError, ignoreCase);
        }

        /// <summary>
        /// Предоставляет объект типа <see cref="Type"/> с указанным именем, который описывает тип.
        /// </summary>
        /// <param name="shortTypeName">Краткое имя типа.</param>
        /// <param name="assemblyString">Строковое представление ссылки на сборку, в которой определен данный тип.</param>
        /// <param name="throwOnError">Указывает, выдается ли исключение, если тип не найден или не может быть загружен.</param>
        /// <param name="ignoreCase">Указывает, следует ли учитывать регистр имени типа при поиске. <see langword="true"/> для учета регистра; <see langword="false"/> для его игнорирования.</param>
        /// <returns>
        /// Загруженный тип, или ссылка <see langword="NULL"/>, если <see langword="throwOnError"/> не выдается,
        /// тип не найден или не может быть загружен.
        /// </returns>
        public static Type GetType( string shortTypeName, string assemblyString, bool throwOnError = false, bool ignoreCase = false )
        {
            IAssemblyPackageProvider provider = GetProvider();
            if (provider == null)
                throw new InvalidOperationException("Каталог сборок не инициализирован.");
            return provider.GetType(shortTypeName, assemblyString, throwOnError, ignoreCase);
        }
    }
}
