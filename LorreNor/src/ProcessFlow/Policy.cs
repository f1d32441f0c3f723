using System;
using System.Linq;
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
        protected Policy(String policyName)
        {
            // Name has a private setter and is set only here, so every policy always has a
            // non-empty name; whitespace-only names are still accepted.
            if (String.IsNullOrEmpty(policyName)) throw new ArgumentNullException("policyName");
            Name = policyName;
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
        /// <summary>
        /// Whether the policy may be set on the element: every attribute of the type's
        /// [ProcessFlowPolicy] filter must match ("type" is the element kind, other names are element
        /// properties); no filter means any element.
        /// </summary>
        public virtual bool IsValidFor(MetadataElement element)
        {
            if (element == null) throw new ArgumentNullException("element");
            var attribute = (ProcessFlowPolicyAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ProcessFlowPolicyAttribute));
            if (attribute == null || String.IsNullOrWhiteSpace(attribute.Filter)) return true;
            var filter = PolicyFilter.Parse(attribute.Filter);
            foreach (var attributeName in filter.AttributeNames)
            {
                string value;
                if (attributeName == "type")
                    value = element is ModelElement ? ((ModelElement)element).ElementType.ToString() : element.GetType().Name;
                else
                {
                    Property property;
                    value = element.Properties.TryGetValue(attributeName, out property) && property.Value != null ? property.Value.ToString() : null;
                    if (value == null)
                    {
                        var p = element.Properties.Keys.FirstOrDefault(k => String.Equals(k, attributeName, StringComparison.OrdinalIgnoreCase));
                        value = p != null && element.Properties[p].Value != null ? element.Properties[p].Value.ToString() : null;
                    }
                }
                if (value == null || !filter.CheckAttributeValue(attributeName, value, StringComparer.OrdinalIgnoreCase)) return false;
            }
            return true;
        }

        public virtual void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
        {
        }
    }
}
