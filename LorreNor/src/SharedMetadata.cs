using System;
using System.Collections.Concurrent;

namespace LorreNor
{
    /// <summary>
    /// Общее метоописание сборок.
    /// </summary>
    public abstract class SharedMetadata
    {
        /// <summary>
        /// Хранилище сведений метаописания.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, SharedMetadata> Metadatas = new ConcurrentDictionary<Type, SharedMetadata>();

        /// <summary>
        /// Наименование сведений метаописания.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Описание сведений метаописания.
        /// </summary>
        private readonly string description;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="SharedMetadata"/> с указанным наименованием и описанием.
        /// </summary>
        /// <param name="name">Наименование.</param>
        /// <param name="description">Описание.</param>
        /// <remarks>
        /// <para>
        /// Если наименование сведений метаописания не задано, последнее будет сформировано автоматически на основе наименования типа, но без использования разделителя "."
        /// </para>
        /// </remarks>
        internal SharedMetadata(string name, string description)
        {
            // With no name given, dots are removed from the type's full name, so a type named
            // A.B.C gets the name ABC.
            this.name = name ?? this.GetType().FullName.Replace( ".", "" );
            this.description = description;
        }

        /// <summary>
        /// Получает сведения метаописания указанного типа.
        /// </summary>
        /// <typeparam name="TMetadata">Тип сведений метаописания.</typeparam>
        /// <returns>Сведения метаописания в соответствии с указанным типом.</returns>
        internal static TMetadata GetMetadata<TMetadata>() where TMetadata : SharedMetadata, new()
        {
            // One instance per type for the whole process; GetOrAdd may run the factory more than
            // once under contention, but only one result is kept.
            return (TMetadata)Metadatas.GetOrAdd( typeof( TMetadata ), t => new TMetadata() );
        }

        /// <summary>
        /// Получает сведения метаописания указанного типа.
        /// </summary>
        /// <typeparam name="TMetadata">Тип сведений метаописания.</typeparam>
        /// <param name="type">Тип, для которого требуется получить сведения метаописания.</param>
        /// <returns>
        /// Сведения метаописания в соответствии с указанным типом.
        /// </returns>
        internal static TMetadata GetMetadata<TMetadata>( Type type ) where TMetadata : SharedMetadata
        {
            if ( type == null )
                throw new ArgumentNullException( "type" );
            // Rejects types that do not derive from TMetadata before Activator tries to build
            // them.
            if ( !typeof( TMetadata ).IsAssignableFrom( type ) )
                throw new InvalidOperationException( "Тип " + type.Name + " не наследует " + typeof( TMetadata ) );

            // Activator needs a public parameterless constructor on the type, otherwise it throws
            // MissingMethodException.
            return (TMetadata)Metadatas.GetOrAdd( type, t => (TMetadata)Activator.CreateInstance( t ) );
        }

        /// <summary>
        /// Получить сведения метаописания указанного типа и полным наименованием.
        /// </summary>
        /// <typeparam name="TMetadata">Тип сведений метаописания</typeparam>
        /// <param name="typeName">Полное наименование типа</param>
        /// <returns>Сведения метаописания в соответствии с указанным типом.</returns>
        private static TMetadata GetMetadata<TMetadata>(string typeName) where TMetadata : SharedMetadata
        {
            // A linear scan over the cache; only entries already created are found.
            foreach ( var keyValuePair in Metadatas )
            {
                if ( keyValuePair.Value as TMetadata == null )
                    continue;

                // The type name is compared ignoring case; the first match in enumeration order
                // wins.
                if ( string.Equals( keyValuePair.Key.FullName, typeName, StringComparison.OrdinalIgnoreCase ) )
                    return (TMetadata)keyValuePair.Value;
            }
            throw new InvalidOperationException( "Типа " + typeName + " не найден в метаданных" );
        }

        /// <summary>
        /// Наименование сведений метаописания.
        /// </summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Описание сведений метаописания.
        /// </summary>
        public string Description
        {
            get { return this.description; }
        }
    }
}
