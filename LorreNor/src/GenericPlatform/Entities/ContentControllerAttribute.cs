namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Collections.Generic;
    using LorreNor.Catalog;
    using LorreNor.Catalog.Units;

    /// <summary>
    /// Специализирует <see cref="System.Attribute"/> для класса для обеспечения 
    /// индексации для объектов, имплементирующих <see cref="Content"/>.
    /// Имплементируя контроллер и указывая данный атрибут, можно зарегистрировать
    /// контроллер в <see cref="IContentControllerGet"/>.
    /// </summary>
    [UnitMarkerAttributeDefinition(new[] { GroupName }, new[] { ItemTypeName })]
    public sealed class ContentControllerAttribute : UnitMarkerAttribute
    {
        /// <summary>
        /// Псевдонимы для группировки <see cref="Content"/> для совместимости.
        /// </summary>
        public const string GroupName = "ContentControllers";

        /// <summary>
        /// Псевдонимы для группировки items <see cref="Content"/> для совместимости.
        /// </summary>
        public const string ItemTypeName = "ContentController";

        // Filled only by MakeIndex. Each successful call appends more entries, so indexing the
        // same attribute instance twice would duplicate properties.
        private readonly List<UnitProperty> properties;

        /// <summary>
        /// Specified content controller key, type and usage control type
        /// </summary>
        /// <param name="name">key name</param>
        /// <param name="controllerType">controller type</param>
        /// <param name="controllerKind">controller kind</param>
        public ContentControllerAttribute(string name, Type controllerType, string controllerKind)
        {
            this.Name = name;
            this.ControllerType = controllerType;
            this.ControllerKind = controllerKind;
            this.properties = new List<UnitProperty>();
        }

        /// <summary>
        /// Iterate over properties and yield typeFullName, controllerType, controllerKind
        /// </summary>
        /// <param name="properties">target properties</param>
        /// <param name="typeFullName">type path for content</param>
        /// <param name="controllerType">controller type</param>
        /// <param name="controllerKind">controller kind</param>
        internal static void ParseProperties(IList<UnitProperty> properties, out string typeFullName, out string controllerType, out string controllerKind)
        {
            // All three outputs start as null. A key missing from the list stays null, and
            // ControllerKind is absent whenever the attribute had no kind.
            typeFullName = null;
            controllerType = null;
            controllerKind = null;
            // When a key repeats, the last occurrence wins, because each match overwrites the
            // earlier value.
            foreach (var prop in properties)
            {
                if (prop.Key == PropertyKeys.TypeFullName)
                {
                    typeFullName = prop.Value;
                }

                if (prop.Key == PropertyKeys.ControllerType)
                {
                    controllerType = prop.Value;
                }

                if (prop.Key == PropertyKeys.ControllerKind)
                {
                    controllerKind = prop.Value;
                }
            }
        }

        /// <summary>
        /// Gets the name of <see cref="IContentControllerGet"/> which can be used to 
        /// get <see cref="IContentController"/> for proper type of processing.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets or sets public kind of content controller. Allows to get right controller using name and kind.
        /// Only single controller for name and kind can exists at time.
        /// </summary>
        public string ControllerKind { get; set; }

        /// <summary>
        /// Gets or sets the implemented content controller type. It must inherits 
        /// <see cref="IContentController"/> interface.
        /// </summary>
        public Type ControllerType { get; set; }

        // The checks run in order and only the first failure is reported. Unit name, item type and
        // properties are set only when every check passes.
        internal override void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log, UnitRecord unit)
        {
            string reason;
            // The character check runs first, so an empty or null Name is handled by whatever this
            // checker reports before the explicit empty check below is reached.
            if (!UnitNameChecker.LatinLettersDigitsStartsWithLetter(this.Name, out reason))
            {
                unit.AddErrorMessage(reason);
            }
            else if (string.IsNullOrWhiteSpace(this.Name))
            {
                unit.AddErrorMessage(@"указана пустая строка в параметре Name");
            }
            else if (this.ControllerType == null)
            {
                unit.AddErrorMessage("не задан параметр ControllerType");
            }
            else if (!TypeOfBaseType.IsAssignableFrom(unit.UnitType))
            {
                unit.AddErrorMessage(@"тип не наследует обязательный базовый класс.");
            }
            else
            {
                unit.UnitItemTypeName = ItemTypeName;
                unit.UnitName = this.Name;

                // добавить доп. свойства в свойства
                this.properties.Add(new UnitProperty(PropertyKeys.TypeFullName, unit.UnitType.AssemblyQualifiedName));
                // Assembly-qualified names are stored so the types can be resolved later from
                // their strings.
                this.properties.Add(new UnitProperty(PropertyKeys.ControllerType, this.ControllerType.AssemblyQualifiedName));
                // ControllerKind is optional. Without it, no ControllerKind property is written.
                if (this.ControllerKind != null)
                {
                    this.properties.Add(new UnitProperty(PropertyKeys.ControllerKind, this.ControllerKind));
                }

                unit.UnitProperties = this.properties.ToArray();
            }
        }

        private static readonly Type TypeOfBaseType = typeof(Content);

        // Integer keys that pair the stored properties with ParseProperties. Changing a value
        // breaks reading of units indexed earlier.
        private static class PropertyKeys
        {
            /// <summary>
            /// Полное имя типа content для контроля типа
            /// </summary>
            public const int TypeFullName = 0;

            /// <summary>
            /// Полный тип контроллера, соответствующего типу <see cref="Content"/>
            /// </summary>
            public const int ControllerType = 1;

            /// <summary>
            /// Тип контроллера, соответствующего типу <see cref="Content"/>
            /// </summary>
            public const int ControllerKind = 2;
        }
    }
}
