using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace LorreNor.ProcessFlow
{
    /// <summary>
    /// Абстрактный класс для расширений механизмов бизнес-процессов
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class Policy : ICloneable
    {
        /// <summary>
        /// Создает экземпляр класса Policy
        /// </summary>
        /// <param name="name">Наименование политики.</param>
        /// <exception cref="ArgumentNullException">Если параметр <paramref name="name"/> равен null или пуст.</exception>
        protected Policy(String name)
        {
            // Name has a private setter and is set only here, so every policy always has a
            // non-empty name; whitespace-only names are still accepted.
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            Name = name;
        }
        /// <summary>
        /// Наименование политики.
        /// </summary>
        [Browsable(false)]
        public String Name { get; private set; }
        /// <summary>
        /// Описание назначения политики.
        /// </summary>
        [Browsable(false)]
        public virtual String Description
        {
            // Without an override, the description falls back to the policy name.
            get { return Name; }
        }
        /// <summary>
        /// Создает копию объекта
        /// </summary>
        /// <returns>Копия объекта.</returns>
        Object ICloneable.Clone()
        {
            // The explicit interface method forwards to the virtual override, letting subclasses
            // change copying without touching ICloneable.
            return MakeCloneOverride();
        }
        /// <summary>
        /// Возвращает строковое представление политики.
        /// </summary>
        /// <returns>Наименование политики.</returns>
        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Создает копию объекта
        /// </summary>
        /// <returns>Копия объекта.</returns>
        protected virtual Policy MakeCloneOverride()
        {
            // MemberwiseClone copies fields shallowly, so a subclass holding mutable reference
            // fields shares them with its copy unless it overrides this method.
            return (Policy)MemberwiseClone();
        }
        /// <summary>
        /// Проверка корректности параметров политики.
        /// </summary>
        /// <param name="ownerElement">Элемент бизнес-процесса, которому пренадлежит политика.</param>
        /// <param name="exList">Список ошибок.</param>
        public virtual void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
        {
        }
    }
}
