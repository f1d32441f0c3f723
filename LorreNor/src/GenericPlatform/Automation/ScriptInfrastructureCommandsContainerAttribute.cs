/*
 * Marks a class as a container of infrastructure script command handlers and turns it into a
 * catalog unit, in the same way as the ordinary container attribute but with its own group and
 * type names. Its constructor is internal, so the attribute can be applied only where that
 * constructor is accessible. MakeIndex validates the name and fills the unit, ParseProperties
 * reads back the stored type name, and GetContainerMetadata describes the container for the
 * logical catalog.
 */
using System;
using System.Collections.Generic;
using LorreNor.Catalog;
using LorreNor.Catalog.Units;
using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Атрибут, необходимый для поиска контейнеров инфраструктурных команд скриптов.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Используется с <see cref="ScriptCommandHandlerAttribute"/>. Методы инфраструктурных обработчиков команд скриптов должны находиться в классах 
    /// помеченых данным атрибутом.
    /// </para>
    /// </remarks>
    /// <seealso cref="ScriptCommandHandlerAttribute"/>
    /// <seealso cref="ScriptCommandsContainerAttribute"/>
    [UnitMarkerAttributeDefinition(new[] { "ScriptInfrastructureCommandsContainers" }, new[] { "ScriptInfrastructureCommandsContainer" })]
    public sealed class ScriptInfrastructureCommandsContainerAttribute : ScriptCommandsContainerBaseAttribute, 
        ILogicalCatalogHandlerContainerAttribute
    {
        public const string GroupName = "ScriptInfrastructureCommandsContainers";
        public const string TypeName = "ScriptInfrastructureCommandsContainer";

        private readonly List<UnitProperty> properties;
        private readonly string name;

#pragma warning disable HAA0601
#pragma warning disable HAA0602
#pragma warning disable HAA0101
#pragma warning disable HAA0102
#pragma warning disable CA1405 // Type {0} is {1} data carrier and provides value equality members but does not override Object.Equals(Object).
        // Null or blank names are accepted here and reported by MakeIndex as a unit error.
        internal ScriptInfrastructureCommandsContainerAttribute([NotNull] string name)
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
            // Yields null when no property carries the TypeFullName key; when several do, the last
            // one wins.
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
            // A blank name records an error and stops before any unit field is set.
            if (string.IsNullOrWhiteSpace(this.Name))
            {
                unit.AddErrorMessage("указана пустая строка в параметре Name");
                return;
            }

            // The unit type name is this attribute's own TypeName constant, distinct from the
            // ordinary container's.
            unit.UnitItemTypeName = TypeName;
            unit.UnitName = this.Name;
            this.properties.Add(new UnitProperty(PropertyKeys.TypeFullName, unit.UnitType.AssemblyQualifiedName));
            // ToArray copies the list, so the unit keeps a snapshot.
            unit.UnitProperties = this.properties.ToArray();
        }

        HandlerContainerMetadata ILogicalCatalogHandlerContainerAttribute.GetContainerMetadata(Type type)
        {
            var result = new HandlerContainerMetadata(this.name, TypeName);
            // The key is the same as in the ordinary container attribute, and this attribute's
            // full type name as the value is how the two kinds differ in the metadata.
            result.AdvancedParams.Add(nameof(IScriptCommandsContainerAttribute), this.GetType().FullName);
            result.AdvancedParams.Add("UnitType", type.FullName);
            return result;
        }

        private static class PropertyKeys
        {
            /// <summary>
            /// Key shared by MakeIndex when writing and ParseProperties when reading.
            /// </summary>
            public const int TypeFullName = 0;
        }
    }
}
