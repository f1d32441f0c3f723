/*
 * Gathers what indexing learns about one unit type: names, factory type, properties and a skip
 * flag, while subclasses decide where error, warning and info messages go.
 */
using System;

namespace LorreNor.Catalog.Units
{
    abstract class UnitRecord
        : IUnitIndexationLog
    {
        public readonly Type UnitType;
        public readonly Type MarkerAttributeType;

        public string UnitName;
        public string UnitGroupName;
        public string UnitItemTypeName;
        public Type UnitInstanceFactory;
        public UnitProperty[] UnitProperties;
        public bool SkipUnit;

        public abstract void AddErrorMessage(string message);
        public abstract void AddWarningMessage(string message);
        public abstract void AddInfoMessage(string message);

        /// <summary>
        /// Only the unit and marker types are fixed here; the public fields stay writable and are
        /// filled in afterwards.
        /// </summary>
        internal UnitRecord(Type unitType, Type markerAttributeType)
        {
            this.UnitType = unitType;
            this.MarkerAttributeType = markerAttributeType;
        }
    }
}
