/*
 * Wraps a required System.Version with value equality, so two instances holding 1.0 compare equal
 * and hash alike. Text conversion is delegated to VersionStringTypeConverter through the
 * attribute.
 */
using System;

namespace LorreNor.ProcessFlow.Serialization
{
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(VersionStringTypeConverter))]
    public sealed class VersionString
    {
        public Version Value { get; private set; }

        public VersionString(Version version)
        {
            if (ReferenceEquals(version, null)) 
                throw new ArgumentNullException("version");

            Value = version;
        }

        public override bool Equals(object obj)
        {
            var vs = obj as VersionString;
            if (ReferenceEquals(vs, null)) return false;

            return Value.Equals(vs.Value);
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
}
