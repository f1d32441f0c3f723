/*
 * A schema context whose type lookup never fails outright. When the base lookup gives null, or
 * throws XamlParseException, it records the namespace and name. It then returns a XamlType for the
 * substitute type so loading can go on. Callers read the recorded set afterwards through
 * UnrecognizedTypes or HasUnrecognizedTypes.
 */
using System;
using System.Collections.Generic;
using System.Xaml;

namespace LorreNor.ProcessFlow.Serialization
{
    internal sealed class SubstituteXamlSchemaContext : XamlSchemaContext
    {
        private static readonly Type UnknownTypeSubstituteType = typeof(UnrecognizedTypeSubstitute);

        /// <summary>
        /// The set relies on the descriptor's value equality, so a type met many times is recorded
        /// once.
        /// </summary>
        private readonly HashSet<UnrecognizedTypeDescriptor> unrecognizedTypes = 
            new HashSet<UnrecognizedTypeDescriptor>();

        public IList<UnrecognizedTypeDescriptor> UnrecognizedTypes
        {
            // A new list is returned each time, so changes to it do not touch the recorded set.
            get { return new List<UnrecognizedTypeDescriptor>(unrecognizedTypes); }
        }

        public bool HasUnrecognizedTypes
        {
            get { return unrecognizedTypes.Count > 0; }
        }

        protected override XamlType GetXamlType(string xamlNamespace, string name, params XamlType[] typeArguments)
        {
            XamlType result;
            try
            {
                result = base.GetXamlType(xamlNamespace, name, typeArguments);
            }
            catch (XamlParseException)
            {
                // Mono's context throws for a type it cannot resolve where .NET's answers null: an unknown type.
                result = null;
            }

            if (!ReferenceEquals(result, null))
                return result;

            unrecognizedTypes.Add(new UnrecognizedTypeDescriptor(xamlNamespace, name));

            return new XamlType(UnknownTypeSubstituteType, this);
        }
    }
}
