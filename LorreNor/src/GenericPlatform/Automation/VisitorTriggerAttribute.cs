/*
 * Catalog marker for a visitor trigger class, allowed at most once per class and not inherited.
 * Name can be set only through the constructor and stays null with the parameterless one. Batch is
 * an optional string array supplied as a named argument.
 */
using System;
using LorreNor.Catalog;
using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.Automation
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
#pragma warning disable HAA0102 // Non-overridden virtual method call in a constructor
#pragma warning disable HAA0601 // Value type to reference type conversion causing boxing at call site
    public sealed class VisitorTriggerAttribute: LogicalCatalogTypeAttribute
    {
        [UsedImplicitly]
        public VisitorTriggerAttribute()
        {
        }

        [UsedImplicitly]
        public VisitorTriggerAttribute([CanBeNull] string name)
        {
            this.Name = name;
        }

        [CanBeNull]
        public String Name { get; }

        [CanBeNull]
        public string[] Batch { get; set; }
    }
}
#pragma warning restore HAA0601 // Value type to reference type conversion causing boxing at call site
#pragma warning restore HAA0102 // Non-overridden virtual method call in a constructor
