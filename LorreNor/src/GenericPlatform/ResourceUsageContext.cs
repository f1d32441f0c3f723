using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;

using LorreNor.GenericPlatform.Entities;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Контекст использования ресурса.
    /// </summary>
    /// <remarks>
    /// Контекст должен предоставлять управляющей системе достаточно информации
    /// для применения политик.
    /// Имеет смысл раздублировать в этот контекст информацию о процессоре,
    /// пользователе, типе нагрузки которую нужно осуществить.
    /// </remarks>
    public class ResourceUsageContext
    {
        /// <summary>
        /// Created lazily by AddAspect. While it is null, GetAspects returns the shared empty list.
        /// </summary>
        private AspectDictionary aspects;
        /// <summary>
        /// Accessed only through Interlocked. It holds 0 or 1 and is never reset once set.
        /// </summary>
        private int isReadOnly;

        #region Конструктор

        /// <summary>
        /// Builds Empty with a null subsystem and both flags false. Unlike ResourceContext, the
        /// public constructor also accepts a null subsystem, so Empty cannot be told apart by its
        /// subsystem.
        /// </summary>
        private ResourceUsageContext() : this(default(string), false, false)
        {
        }

        /// <summary>
        /// Контекст использования ресурса.
        /// </summary>
        /// <param name="subsystem">Имя подсистемы использующей ресурс.</param>
        /// <param name="manageable">Возможна ли отмена использования ресурса.</param>
        /// <param name="specialMode">Специальный режим использования ресурса. В данном режиме ресурс может быть использован сверх планового потолка даже при перегрузке.</param>
        public ResourceUsageContext(string subsystem, bool manageable, bool specialMode)
        {
            // The subsystem is not checked, so null or blank is allowed. TryGetSubsystem reports
            // false for either.
            this.Subsystem = subsystem;

            this.Manageable = manageable;
            this.SpecialMode = specialMode;
        }

        #endregion

        #region Инвариант

        /// <summary>Gets a value indicating whether this <see cref="ResourceUsageContext"/> is read-only.</summary>
        /// <value><c>true</c> if this <see cref="ResourceUsageContext"/> is read-only; otherwise, <c>false</c>.</value>
        public bool IsReadOnly => Interlocked.CompareExchange(ref this.isReadOnly, 0, 0) == 1;

        /// <summary>
        /// Используемая подсистема.
        /// </summary>
        public string Subsystem { get; }

        /// <summary>
        /// Возможна ли отмена использования ресурса.
        /// </summary>
        public bool Manageable { get; private set; }

        /// <summary>
        /// Специальный режим использования ресурса. В данном режиме ресурс может быть использован сверх планового потолка даже при перегрузке.
        /// </summary>
        public bool SpecialMode { get; private set; }

        /// <summary>
        /// Рекомендуемое время ожидания.
        /// </summary>
        public int RecommendedTimeout { get; internal set; }

        #endregion

        #region Основной интерфейс класса

        /// <summary>
        /// Пустой контекст использования ресурса.
        /// </summary>
        public static readonly ResourceUsageContext Empty = new ResourceUsageContext();

        /// <summary>
        /// Добавляет произвольный аспект к описанию контекста.
        /// </summary>
        /// <param name="key">Ключ свойства.</param>
        /// <param name="value">Значение свойства.</param>
        /// <typeparam name="TValue">Тип значения свойства.</typeparam>
        /// <exception cref="ArgumentNullException"><paramref name="key"/>; <paramref name="value"/> is <see langword="null" />.</exception>
        /// <exception cref="NotSupportedException"><see cref="ResourceUsageContext.Empty"/>не поддерживает дополнительные аспекты.</exception>
        /// <exception cref="ReadOnlyException">Объект находится в режиме "только для чтения".</exception>
        public void AddAspect<TValue>(string key, TValue value)
        {
            // Empty is recognised by reference here, because a public instance may also have a
            // null subsystem. The == here compares references, since no operator is defined.
            if (this == Empty) throw new NotSupportedException("Ресурсный контекст по умолчанию не поддерживает дополнительные аспекты.");
            if (this.IsReadOnly) throw new ReadOnlyException("Данный объект доступен только по чтению.");

            // Not synchronized. Concurrent first calls can each create a dictionary, and aspects
            // added to the one that is replaced are lost.
            this.aspects = this.aspects ?? new AspectDictionary();
            // Uses the same "_user_ResourceContext" tag as ResourceContext, so aspects from both
            // contexts share one marker.
            this.aspects.AddAspect(Aspect.Create("_user_ResourceContext", key, value));
        }        

        /// <summary>
        /// Возвращает имя подсистемы.
        /// </summary>
        /// <param name="value">Имя подсистемы.</param>
        /// <returns><see langword="true"/>, если было проинициализировано имя подсистемы для контекста; иначе <see langword="false"/>.</returns>
        public bool TryGetSubsystem(out string value)
        {
            value = this.Subsystem;
            // Returns false for null and for an empty string. A name made only of whitespace still
            // counts as set.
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
        /// After this call AddAspect throws. GetAspects and the internal RecommendedTimeout setter
        /// ignore the flag.
        /// </summary>
        internal void SetReadonly() => Interlocked.Exchange(ref this.isReadOnly, 1);

        #endregion
    }
}
