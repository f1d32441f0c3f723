/*
 * A value key for a namespace and type-name pair. The constructor turns null into an empty string,
 * so equality, hashing and ToString need no null checks. Two descriptors with equal strings are
 * equal, which lets the schema context's hash set drop duplicates.
 */
namespace LorreNor.ProcessFlow.Serialization
{
    // Идентификатор пары <namespace, typeName>

    [System.Serializable]
    public sealed class UnrecognizedTypeDescriptor
    {
        private readonly string typeNamespace;
        private readonly string typeName;

        public UnrecognizedTypeDescriptor(string typeNamespace, string typeName)
        {
            this.typeName = typeName ?? string.Empty;
            this.typeNamespace = typeNamespace ?? string.Empty;
        }

        public string Namespace { get { return typeNamespace; } }

        public string Name { get { return typeName; } }

        public override bool Equals(object obj)
        {
            var descriptor = obj as UnrecognizedTypeDescriptor;

            if (ReferenceEquals(descriptor, null)) return false;

            // string.Equals is ordinal and case-sensitive here, so "Foo" and "foo" are different
            // types.
            return string.Equals(typeNamespace, descriptor.typeNamespace) && string.Equals(typeName, descriptor.typeName);
        }

        public override int GetHashCode()
        {
            var res = 17;
            // Both parts are folded into the hash by multiplying by 23 and adding, seeded with 17.
            res = res * 23 + typeNamespace.GetHashCode();
            res = res * 23 + typeName.GetHashCode();
            return res;
        }

        public override string ToString()
        {
            // Name "Foo" with namespace "ns" gives "Foo (ns)". A blank namespace drops the
            // parentheses, and a blank name shows placeholder text instead.
            return
                (string.IsNullOrWhiteSpace(typeName) ? "<Пустое имя типа>" : typeName) +
                (string.IsNullOrWhiteSpace(typeNamespace) ? "" : string.Format(" ({0})", typeNamespace));
        }
    }
}
