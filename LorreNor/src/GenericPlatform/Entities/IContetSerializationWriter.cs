using System;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Писатель сериализации содержимого.
    /// </summary>
    internal interface IContetSerializationWriter
    {
        /// <summary>Записать ссылку на объект.</summary>
        void WriteRef(ContentSerializationContext context, long id);

        /// <summary>Записать начало массива.</summary>
        void WriteBeginArray(ContentSerializationContext context);

        /// <summary>Записать конец массива.</summary>
        void WriteEndArray(ContentSerializationContext context);

        /// <summary>Записать начало объекта.</summary>
        void WriteBeginObject(ContentSerializationContext context, long id, string typeName, Version version);

        /// <summary>Записать строковый атрибут.</summary>
        void WriteAttribute(ContentSerializationContext context, string name, string value);

        /// <summary>Записать начало свойств.</summary>
        void WriteBeginProperties(ContentSerializationContext context);

        /// <summary>Записать атрибут.</summary>
        void WriteAttribute(ContentSerializationContext context, string name, object value);

        /// <summary>Записать конец свойств.</summary>
        void WriteEndProperties(ContentSerializationContext context);

        /// <summary>Записать конец объекта.</summary>
        void WriteEndObject(ContentSerializationContext context);
    }
}
