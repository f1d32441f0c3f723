/*
 * A XAML object writer that drops every subtree rooted at the substitute type the schema context
 * hands out for unknown types. A depth counter marks whether the writer is inside such a subtree.
 * There, object starts and ends only move the counter, while members and values are discarded
 * instead of reaching the base writer. Everything outside those subtrees is passed through
 * unchanged.
 */
using System;
using System.Xaml;

namespace LorreNor.ProcessFlow.Serialization
{
    // Загрузчик, заменяющий и игнорирующий заведомо неизвестные объекты

    internal class SubstituteIgnoreXamlObjectWriter : XamlObjectWriter
    {
        private static readonly Type UnknownTypeSubstituteType = typeof(UnrecognizedTypeSubstitute);

        /// <summary>
        /// This is the nesting depth inside a dropped subtree; zero means nodes go to the base
        /// writer.
        /// </summary>
        private int substituteDepth;

        public SubstituteIgnoreXamlObjectWriter(XamlSchemaContext schemaContext) : base(schemaContext)
        {
        }

        public override void WriteStartObject(XamlType xamlType)
        {
            // Inside a dropped subtree every nested object, known or not, is counted so its own
            // end matches. An unknown object holding one known child runs the depth 1, 2, 1, 0.
            if (substituteDepth > 0 || xamlType.UnderlyingType == UnknownTypeSubstituteType)
            {   // Замещенный объект или элемент, идентифицированный как неопознанный тип
                substituteDepth++;
            }
            else
                base.WriteStartObject(xamlType);
        }

        public override void WriteEndObject()
        {
            if (substituteDepth > 0)
            {
                substituteDepth--;
            }
            else
                base.WriteEndObject();
        }

        public override void WriteStartMember(XamlMember property)
        {
            if (substituteDepth > 0) return;

            base.WriteStartMember(property);
        }

        public override void WriteEndMember()
        {
            if (substituteDepth > 0) return;

            base.WriteEndMember();
        }

        public override void WriteGetObject()
        {
            if (substituteDepth > 0)
            {
                // A GetObject node is also closed by WriteEndObject, so it must raise the depth to
                // keep starts and ends balanced.
                substituteDepth++;
                return;
            }

            base.WriteGetObject();
        }

        public override void WriteValue(object value)
        {
            if (substituteDepth > 0) return;

            base.WriteValue(value);
        }
    }
}
