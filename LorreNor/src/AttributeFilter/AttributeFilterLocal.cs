using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.AttributeFilter
{
    /// <summary>
    /// Represents a non serializable <see cref="IAttributeFilter"/> expression that is based on a custom code filter.
    /// </summary>
    public sealed class AttributeFilterLocal : IAttributeFilter
    {
        private readonly Func<IDictionary<string, object>, bool> filterDelegate;


        #region IAttributeFilter implementation

        /// <summary>
        ///     Invokes the filter expression.
        /// </summary>
        /// <param name="attributes">List of attributes to invoke the filter expression.</param>
        public bool Invoke(IDictionary<string, object> attributes)
        {
            try
            {
                // Exceptions from the custom delegate are treated as a non-match; a null attribute
                // set is passed to the delegate unchecked.
                return filterDelegate.Invoke(attributes);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        ///     Combines the current instance attribute filter expression with an other attribute filter expression using the
        ///     Boolean And operation
        /// </summary>
        /// <param name="filtersToCombine">Expression to filter with the And operation</param>
        public IAttributeFilter And(params IAttributeFilter[] filtersToCombine)
        {
            // The combined delegate captures the caller's array, so later changes to that array
            // change the filter's result; evaluation stops at the first false operand.
            return filtersToCombine == null
                       ? this
                       : new AttributeFilterLocal(
                             attr => filterDelegate.Invoke(attr) && filtersToCombine.All(filter => filter.Invoke(attr)));
        }

        /// <summary>
        ///     Combines the current instance attribute filter expression with an other one using the Boolean Or operation
        /// </summary>
        /// <param name="filtersToCombine">Expression to filter with the Or operation</param>
        public IAttributeFilter Or(params IAttributeFilter[] filtersToCombine)
        {
            // Evaluation stops at the first operand that returns true; the other filters run
            // through their own Invoke, so their exceptions count as false.
            return filtersToCombine == null
                       ? this
                       : new AttributeFilterLocal(
                             attr => filterDelegate.Invoke(attr) || filtersToCombine.Any(filter => filter.Invoke(attr)));
        }

        /// <summary>
        ///     Gets a value indicating wheter current instance is serializable or not.
        /// </summary>
        public bool IsSerializable
        {
            get { return false; }
        }

        #endregion
        public AttributeFilterLocal(Func<IDictionary<string, object>, bool> filterDelegate)
        {
            if (filterDelegate == null)
            {
                // The reported parameter name is "expression", not the constructor parameter's
                // name.
                throw new ArgumentNullException("expression");
            }

            this.filterDelegate = filterDelegate;
        }
    }
}
