/*
 * Marks a class as a container of script command handlers and turns it into a catalog unit.
 * MakeIndex rejects a blank name; otherwise it fills the unit's type name and name, plus a
 * property holding the class's assembly-qualified name. ParseProperties reads that property back
 * from a unit's property list. GetContainerMetadata describes the container for the logical
 * catalog.
 */
using System;
using System.Collections.Generic;
using LorreNor.Catalog;
using LorreNor.Catalog.Units;
using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Атрибут, необходимый для поиска контейнеров команд скриптов.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Используется с <see cref="ScriptCommandHandlerAttribute"/>. Методы обработчиков команд должны находиться в классах 
    /// помеченых данным атрибутом.
    /// </para>
    /// </remarks>
    /// <seealso cref="ScriptCommandHandlerAttribute"/>
    [UnitMarkerAttributeDefinition(new[] { "ScriptCommandsContainers" }, new[] { "ScriptCommandsContainer" })]
    public sealed class ScriptCommandsContainerAttribute : ScriptCommandsContainerBaseAttribute,
        ILogicalCatalogHandlerContainerAttribute
    {
        public const string GroupName = "ScriptCommandsContainers";
        public const string TypeName = "ScriptCommandsContainer";

        private readonly List<UnitProperty> properties;
        private readonly string name;

#pragma warning disable HAA0601
#pragma warning disable HAA0602
#pragma warning disable HAA0101
#pragma warning disable HAA0102
#pragma warning disable CA1405 // Type {0} is {1} data carrier and provides value equality members but does not override Object.Equals(Object).
        // A null or blank name is accepted here and reported only later, when MakeIndex records it
        // as an error on the unit.
        public ScriptCommandsContainerAttribute([NotNull] string name)
#pragma warning restore CA1405 // Type {0} is {1} data carrier and provides value equality members but does not override Object.Equals(Object).
#pragma warning restore HAA0102
#pragma warning restore HAA0101
#pragma warning restore HAA0601
        {
            this.name = name;
            this.properties = new List<UnitProperty>();
        }

        /// <summary>
        /// Аргументы.
        /// </summary>
        internal static void ParseProperties(IList<UnitProperty> properties, out string typeFullName)
        {
            // Returns null when no property has the TypeFullName key. If several do, the last one
            // wins because the loop keeps overwriting.
            typeFullName = null;

            foreach (var property in properties)
            {
                switch (property.Key)
                {
                    case PropertyKeys.TypeFullName:
                        typeFullName = property.Value;
                        break;
                }
            }
        }

        /// <summary>
        /// Имя контейнера для команд скриптов.
        /// </summary>
        public string Name => this.name;

        internal override void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log,
            UnitRecord unit)
        {
            // A blank name records an error and returns before any unit field is set.
            if (string.IsNullOrWhiteSpace(this.Name))
            {
                unit.AddErrorMessage("указана пустая строка в параметре Name");
                return;
            }

            unit.UnitItemTypeName = TypeName;
            unit.UnitName = this.Name;
            this.properties.Add(new UnitProperty(PropertyKeys.TypeFullName, unit.UnitType.AssemblyQualifiedName));
            // ToArray copies the list, so the unit holds a snapshot of the properties.
            unit.UnitProperties = this.properties.ToArray();
        }

        HandlerContainerMetadata ILogicalCatalogHandlerContainerAttribute.GetContainerMetadata(Type type)
        {
            var result = new HandlerContainerMetadata(this.name, TypeName);
            // The infrastructure container attribute uses the same key, so the value, this
            // attribute's full type name, is what separates the two kinds. UnitType carries the
            // marked class's full name.
            result.AdvancedParams.Add(nameof(IScriptCommandsContainerAttribute),
                this.GetType().FullName);
            result.AdvancedParams.Add("UnitType", type.FullName);
            return result;
        }

        private static class PropertyKeys
        {
            /// <summary>
            /// Key written by MakeIndex and read by ParseProperties; both must agree on it.
            /// </summary>
            public const int TypeFullName = 0;
        }
    }
}
