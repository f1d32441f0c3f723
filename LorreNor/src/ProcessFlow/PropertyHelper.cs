using System;

namespace LorreNor.ProcessFlow
{
    public static class PropertyHelper
    {
        /// <summary>
        /// Создает свойство с заданными атрибутами
        /// </summary>        
        /// <param name="name">Имя свойства</param>        
        /// <param name="value">Значение свойства</param>                
        public static Property CreateProperty<TProperty>(string name, TProperty value)
        {
            // Blank and whitespace names are rejected as well as null.
            if (string.IsNullOrWhiteSpace(name)) throw new ArgumentNullException("name");

            return new Property { Name = name, Value = value };
        }
    }
}
