using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>Аттрибуты сертификата</summary>
    [Serializable]
    public sealed class CertificateAttribute
    {
        /// <summary>
        /// Конструктор класса аттрибута сертификата
        /// </summary>
        /// <param name="name">Имя</param> 
        /// <param name="value">Значение</param> 
        /// <param name="displayName">Наименование для отображения</param> 
        /// <param name="description">Описание</param> 
        public CertificateAttribute(string name, string value, string displayName, string description)
        {
            // None of these values is checked, and every property can be set again later, so an
            // attribute can be changed after it is placed in a certificate.
            Name = name;
            Value = value;
            DisplayName = displayName;
            Description = description;
        }

        /// <summary>
        /// Наименование для отображения
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Текущее значение аттрибута
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Имя аттрибута
        /// </summary>
        public string Name { get; set; }
    }
}
