/*
 * Wraps a call's argument list as a dictionary key that compares element by element.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace LorreNor.Caching.Services.Proxing
{
    internal class MethodArgumentContainer : IEquatable<MethodArgumentContainer>
    {
        private ReadOnlyCollection<object> args;

        public MethodArgumentContainer(ReadOnlyCollection<object> args)
        {
            this.args = args;
        }

        public bool Equals(MethodArgumentContainer other)
        {
            return (args.Count == other.args.Count) && args.SequenceEqual(other.args);
        }

        public override bool Equals(object obj)
        {
            MethodArgumentContainer other = obj as MethodArgumentContainer;
            if(other == null)
                return base.Equals(obj);

            return Equals(other);
        }

        public override int GetHashCode()
        {
            // The XOR of element hashes, with null counted as 0, ignores order. For example, (1,
            // 2) and (2, 1) share a hash, and only Equals tells them apart.
            return args.Aggregate(0, (h, a) => h ^ (a == null ? 0 : a.GetHashCode()));
        }
    }
}
