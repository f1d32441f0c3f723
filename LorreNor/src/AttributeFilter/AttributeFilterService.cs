/*
 * Turns filter definitions over string-keyed attribute dictionaries into IAttributeFilter objects.
 * The expression overload first tries the structured global form, simplified. If that fails, it
 * compiles the expression and hands the delegate to the delegate overload, which wraps it as a
 * local filter. The string overload accepts only the global form. The factory methods build
 * single-predicate global filters, and CreateAll hands back a shared instance. The service is
 * exported as a shared part, so the composition container holds one instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using LorreNor.CompositeEnvironment;
using LorreNor.Shared;


namespace LorreNor.AttributeFilter
{
    [ComposablePart(typeof(IAttributeFilterService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
    public sealed class AttributeFilterService : IAttributeFilterService
    {

        [ImportingConstructor] 
        public AttributeFilterService()
        {}

        public bool TryParse(Expression<Func<IDictionary<string, object>, bool>> expression, out IAttributeFilter filter)
        {
            filter = null;

            AttributeFilterGlobal afGlobal = null;
            // The parsed filter is simplified; the compiled-delegate fallback runs only on a false result.
            bool isParsed = AttributeFilterGlobal.TryParseAttributeFilterGlobal(expression, out afGlobal, performSimplify: true);
            if( isParsed ) {
                filter = afGlobal;
                return true;
            }

            // Compile returns a non-null delegate, so the delegate overload's null check does not
            // throw here. Success then depends only on whether the local filter can be
            // constructed.
            return TryParse(expression.Compile(), out filter);
        }

        /// <summary>
        /// Unlike the expression overload, a string that fails global parsing has no fallback:
        /// filter stays null and false is returned.
        /// </summary>
        public bool TryParse(string filterString, out IAttributeFilter filter)
        {
            filter = null;

            AttributeFilterGlobal afGlobal = null;
            bool isParsed = AttributeFilterGlobal.TryParseAttributeFilterGlobal(filterString, out afGlobal);
            if( isParsed==true ) {
                filter = afGlobal;
            }

            return isParsed;
        }

        /// <summary>
        /// A null delegate throws instead of returning false. Any exception raised while building
        /// the local filter is swallowed and reported as false with filter set to null.
        /// </summary>
        public bool TryParse(Func<IDictionary<string, object>, bool> filterDelegate, out IAttributeFilter filter)
        {
            if (filterDelegate == null) throw new ArgumentNullException("filterDelegate", "filterDelegate is null.");

            try {
                filter = new AttributeFilterLocal(filterDelegate);
                return true;
            } catch {
                filter = null;
                return false;
            }
        }

        /// <summary>
        /// The result holds one Equals predicate, uses BoolOperationType.None with an empty
        /// child-filter array, and passes null as the final constructor argument. CreateNotEquals
        /// builds the same shape with a NotEquals predicate.
        /// </summary>
        public IAttributeFilter CreateEquals(string attributeName, object attributeValue)
        {
            var apEquals = new AttributePredicate(AttributePredicate.AttributePredicateType.Equals, attributeName, attributeValue);
            return new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.None, new AttributePredicate[] { apEquals }, new AttributeFilterGlobal[] { }, null);
        }

        public IAttributeFilter CreateNotEquals(string attributeName, object attributeValue)
        {
            var apNotEquals = new AttributePredicate(AttributePredicate.AttributePredicateType.NotEquals, attributeName, attributeValue);
            return new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.None, new AttributePredicate[] { apNotEquals }, new AttributeFilterGlobal[] { }, null);
        }

        /// <summary>
        /// Each call returns the same AttributeFilterGlobal.All object rather than a new filter.
        /// </summary>
        public IAttributeFilter CreateAll()
        {
            return AttributeFilterGlobal.All;
        }
    }
}
