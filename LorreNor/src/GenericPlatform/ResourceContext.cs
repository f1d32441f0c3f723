using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

using LorreNor.GenericPlatform.Entities;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Представляет контекстную информацию о ресурсе.
    /// Используется при отображении дополнительной информации в панели задач диспетчера системы.
    /// </summary>
    public class ResourceContext
    {
        /// <summary>
        /// Created on the first AddAspect, so a context without aspects holds no dictionary.
        /// </summary>
        private AspectDictionary aspects;
        /// <summary>
        /// Holds 0 or 1 and is read and written through Interlocked, so a flag set on one thread is
        /// seen on another. Once set to 1 it is never reset.
        /// </summary>
        private int isReadOnly;

        #region Конструкторы и создание

        /// <summary>
        /// Used only for Empty, whose ResourceName stays null. AddAspect relies on that null to
        /// refuse aspects on Empty.
        /// </summary>
        private ResourceContext() { }

        /// <summary>
        /// Создает контекст для снимаемого ресурса.
        /// </summary>
        /// <param name="resourceName">Имя ресурса.</param>
        /// <remarks><paramref name="resourceName"/> не должно быть нулевой или пустой строкой, а также не может состоять из одних пробелов.</remarks>
        public ResourceContext(string resourceName)
        {
            // A blank name is refused here because a null name is the marker of Empty.
            if (string.IsNullOrWhiteSpace(resourceName)) throw new ArgumentException("Value cannot be null or whitespace.", nameof(resourceName));

            this.ResourceName = resourceName;
        }
		
		#endregion

        #region Инвариант

        /// <summary>Gets a value indicating whether this <see cref="ResourceContext"/> is read-only.</summary>
        /// <value><c>true</c> if this <see cref="ResourceContext"/> is read-only; otherwise, <c>false</c>.</value>
        public bool IsReadOnly => Interlocked.CompareExchange(ref this.isReadOnly, 0, 0) == 1;

        #endregion

        #region Основной интерфейс класса

        /// <summary>
        /// Пустой контекст ресурса.
        /// </summary>
        public static readonly ResourceContext Empty = new ResourceContext();

        /// <summary>
        /// Имя ресурса.
        /// </summary>
        public string ResourceName { get; }

        /// <summary>
        /// Добавляет произвольный аспект к описанию контекста.
        /// </summary>
        /// <param name="key">Ключ свойства.</param>
        /// <param name="value">Значение свойства.</param>
        /// <typeparam name="TValue">Тип значения свойства.</typeparam>
        /// <exception cref="ArgumentNullException"><paramref name="key"/>; <paramref name="value"/> is <see langword="null" />.</exception>
        /// <exception cref="NotSupportedException"><see cref="ResourceContext.Empty"/>не поддерживает дополнительные аспекты.</exception>
        /// <exception cref="ReadOnlyException">Объект находится в режиме "только для чтения".</exception>
        public void AddAspect<TValue>(string key, TValue value)
        {
            // Only Empty can have a null name, since the public constructor rejects blank names.
            // This check therefore refuses aspects on Empty alone.
            if (ResourceName == null) throw new NotSupportedException("Ресурсный контекст по умолчанию не поддерживает дополнительные аспекты.");
            if (this.IsReadOnly) throw new ReadOnlyException("Данный объект доступен только по чтению.");

            // Creating the dictionary on demand is not synchronized. Concurrent first calls may
            // each create one, and only the last one is kept.
            this.aspects = this.aspects ?? new AspectDictionary();
            // Every aspect is tagged with the fixed "_user_ResourceContext" marker. This marker is
            // shared with ResourceUsageContext.
            this.aspects.AddAspect(Aspect.Create("_user_ResourceContext", key, value));
        }

        /// <summary>
        /// Возвращает имя ресурса.
        /// </summary>
        /// <param name="value">Имя ресурса.</param>
        /// <returns><see langword="true"/>, если было проинициализировано имя ресурса для контекста; иначе <see langword="false"/>.</returns>
        public bool TryGetResourceName(out string value)
        {
            value = this.ResourceName;
            // Returns false only for Empty, because every other instance has a name that is not
            // blank.
            return !string.IsNullOrEmpty(value);
        }
        
        /// <summary>
        /// Empty list of aspects.
        /// </summary>
        private static readonly IReadOnlyList<IAspect> EmptyAspectList = new ReadOnlyCollection<IAspect>(ArrayHelpers<IAspect>.Empty);

        /// <summary>
        /// Получает список аспектов по ключу.
        /// </summary>
        /// <param name="key">Ключ аспекта.</param>
        /// <returns>Упорядоченный по времени добавления список аспектов.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="key"/> is <see langword="null" />.</exception>
        public IReadOnlyList<IAspect> GetAspects(string key) { if (key == null) throw new ArgumentNullException(nameof(key)); return this.aspects == null ? EmptyAspectList : this.aspects.GetAspect(key); }

        /// <summary>
        /// Once set, AddAspect throws ReadOnlyException. GetAspects does not check the flag and
        /// keeps returning aspects.
        /// </summary>
        internal void SetReadonly() => Interlocked.Exchange(ref this.isReadOnly, 1);
        
        #endregion
    }
}
