/*
 * An immutable record that pairs a reflected property with its public name and a flag saying
 * whether the property is required.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace LorreNor.GenericPlatform
{
    internal sealed class ProcessingItemPropertyAnalyzeInfo
    {
        internal ProcessingItemPropertyAnalyzeInfo(string publicPropertyName, PropertyInfo propertyInfo, bool isRequired)
        {
            this.PublicPropertyName = publicPropertyName;
            this.PropertyInfo = propertyInfo;
            this.IsRequired = isRequired;
        }

        public string PublicPropertyName { get; }

        public PropertyInfo PropertyInfo { get; }

        public bool IsRequired { get; }
    }
}
