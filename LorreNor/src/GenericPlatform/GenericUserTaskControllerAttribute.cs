/*
 * Marks controller classes for UI unit indexing. MakeIndex checks the marked type, which must be a
 * concrete class deriving from GenericUserTaskNodesController or GenericUserTaskFoldersController.
 * If the type fails, an error message is added to the unit record and the unit's item type, name
 * and properties are not set. If it passes, the unit is tagged with TypeName, named by the
 * constructor-supplied name or by the type's own name, and given an empty property list.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;

using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.Ux.Catalog;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Атрибут контроллера элементов задач.
    /// </summary>
    [UiUnitMarkerAttributeDefinition(GenericUserTaskControllerAttribute.TypeName)]
    public sealed class GenericUserTaskControllerAttribute : UiUnitMarkerAttribute
    {
        private readonly string name;

        /// <summary>
        /// Тип уникального каталога.
        /// </summary>
        public const string TypeName = "GenericUserTaskController";

        /// <summary>
        /// Тип контроллера узла.
        /// </summary>
        public static readonly Type NodesControllerType = typeof(GenericUserTaskNodesController);

        /// <summary>
        /// Тип контроллера контейнера.
        /// </summary>
        public static readonly Type FoldersControllerType = typeof(GenericUserTaskFoldersController);

        internal static class PropertyKeys
        {
            public const int AutoBuildUp = 0;
        }

        /// <summary>
        /// Создаёт атрибут контроллера.
        /// </summary>
        public GenericUserTaskControllerAttribute() { }

        /// <summary>
        /// Создаёт атрибут контроллера.
        /// </summary>
        /// <param name="name">Имя контроллера</param>
        public GenericUserTaskControllerAttribute(string name) => this.name = name ?? throw new ArgumentNullException(nameof(name));

        internal override void MakeIndex(UiUnitMarkerAttributeIndexationContext context, IUiUnitIndexationLog log, UiUnitRecord unit)
        {
            // The checks run in order, so interfaces, structs and abstract classes fail here and
            // the base-class test runs only for concrete classes.
            if (!unit.UnitType.IsClass || unit.UnitType.IsAbstract)
            {
                unit.AddErrorMessage("тип должен быть не абстрактным классом.");
            }
            else if (
                !NodesControllerType.IsAssignableFrom(unit.UnitType) &&
                !FoldersControllerType.IsAssignableFrom(unit.UnitType)
                )
            {
                unit.AddErrorMessage($@"тип не наследует один из обязательных базовых классов [{FoldersControllerType}] или [{NodesControllerType}].");
            }   
            else
            {
                unit.UnitItemType = TypeName;
                // The parameterless constructor leaves name null, so a class MyFolders gets the
                // UnitName "MyFolders", while the other constructor rejects null.
                unit.UnitName = this.name ?? unit.UnitType.Name;
                unit.UnitProperties = new UiUnitProperty[0];
            }
        }
    }
}
