using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace LorreNor.AttributeFilter
{
    /// <summary>
    ///     Represents a serializable <see cref="IAttributeFilter" /> expression.
    /// </summary>
    [Serializable]
    public sealed class AttributeFilterGlobal : IAttributeFilter, IEquatable<AttributeFilterGlobal>
    {
        [Serializable]
        public enum BoolOperationType
        {
            And,
            Or,
            None
        }

        private class AttributeFilterEqualityComparer : EqualityComparer<AttributeFilterGlobal>
        {
            public override bool Equals(AttributeFilterGlobal x, AttributeFilterGlobal y)
            {
                return x.Equals(y);
            }

            public override int GetHashCode(AttributeFilterGlobal obj)
            {
                // The comparers return the comparer's own hash code, so every object gets the same
                // value and Intersect falls back to Equals for every pair.
                return base.GetHashCode();
            }
        }

        private class AttributePredicateEqualityComparer : EqualityComparer<AttributePredicate>
        {
            public override bool Equals(AttributePredicate x, AttributePredicate y)
            {
                return x.Equals(y);
            }

            public override int GetHashCode(AttributePredicate obj)
            {
                return base.GetHashCode();
            }
        }

        #region IAttributeFilter implementation

        /// <summary>
        ///     Invokes the filter expression.
        /// </summary>
        /// <param name="attributes">List of attributes to invoke the filter expression.</param>
        /// <exception cref="ArgumentNullException">attributes</exception>
        public bool Invoke(IDictionary<string, object> attributes)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException("attributes");
            }

            try
            {
                // The filter is converted to an expression and compiled again on every call; any
                // exception, including one thrown by a predicate on missing or mistyped
                // attributes, is reported as a non-match.
                return ((Expression<Func<IDictionary<string, object>, bool>>) this).Compile().Invoke(attributes);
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
            if (filtersToCombine == null)
            {
                return this;
            }

            // A filter that is not an AttributeFilterGlobal cannot be merged structurally, so the
            // combination is handed to the first such filter, with this instance appended to its
            // operands.
            IAttributeFilter reducerCandidate = filtersToCombine.FirstOrDefault(filter => !(filter is AttributeFilterGlobal));

            // Except and Union treat the operands as sets, so a filter passed twice is combined
            // only once.
            return reducerCandidate != null
                       ? reducerCandidate.And(filtersToCombine.Except(new[] {reducerCandidate}).Union(new[] {this}).ToArray())
                       : ComposeWithAnd(this, filtersToCombine.Cast<AttributeFilterGlobal>().ToArray());
        }

        /// <summary>
        ///     Combines the current instance attribute filter expression with an other one using the Boolean Or operation
        /// </summary>
        /// <param name="filtersToCombine">Expression to filter with the Or operation</param>
        public IAttributeFilter Or(params IAttributeFilter[] filtersToCombine)
        {
            if (filtersToCombine == null)
            {
                return this;
            }
            
            // The same delegation as in And: the first filter that is not an AttributeFilterGlobal
            // builds the combined filter.
            IAttributeFilter reducerCandidate = filtersToCombine.FirstOrDefault(filter => !(filter is AttributeFilterGlobal));

            return reducerCandidate != null
                       ? reducerCandidate.Or(filtersToCombine.Except(new[] { reducerCandidate }).Union(new[] { this }).ToArray())
                       : ComposeWithOr(this, filtersToCombine.Cast<AttributeFilterGlobal>().ToArray());
        }

        /// <summary>
        ///     Gets a value indicating wheter current instance is serializable or not.
        /// </summary>
        public bool IsSerializable
        {
            get { return true; }
        }

        #endregion
        /// <summary>
        /// Gets the bool operation used to compute this expression.
        /// </summary>
        public BoolOperationType BoolOperation { get; private set; }

        /// <summary>
        /// Gets the list of predicates used to compute this expression.
        /// </summary>
        public AttributePredicate[] Predicates { get; private set; }

        /// <summary>
        /// Gets the list of <see cref="AttributeFilterGlobal"/> used to compute this expression.
        /// </summary>
        public AttributeFilterGlobal[] Filters { get; private set; }

        /// <summary>
        /// Gets the filter name.
        /// </summary>
        public string Name { get; private set; }

        public static bool TryParseAttributeFilterGlobal(Expression<Func<IDictionary<string, object>, bool>> expression,
                                                         out AttributeFilterGlobal filter, bool performSimplify)
        {
            if (expression == null)
            {
                throw new ArgumentNullException("expression");
            }

            try
            {
                // The explicit cast throws on an unparsable body; the catch turns that into a
                // false result.
                filter = (AttributeFilterGlobal) expression;
                if (performSimplify)
                {
                    filter = filter.Simplify();
                }
                return true;
            }
            catch (Exception)
            {
                filter = null;
                return false;
            }
        }

        public static bool TryParseAttributeFilterGlobal(string filterString, out AttributeFilterGlobal filter)
        {
            return StringParser.TryParseString(filterString, out filter);
        }

        public AttributeFilterGlobal(BoolOperationType boolOperation, IEnumerable<AttributePredicate> predicates, IEnumerable<AttributeFilterGlobal> filters, string name = null)
        {
            if (predicates == null)
            {
                throw new ArgumentNullException("predicates");
            }


            if (filters == null)
            {
                throw new ArgumentNullException("filters");
            }

            // The check rejects None only when there is not exactly one predicate and at least one
            // nested filter; None with zero predicates and no filters is allowed and is the
            // match-all filter.
            if (boolOperation == BoolOperationType.None && predicates.Count() != 1 && filters.Count() != 0)
            {
                throw new ArgumentException("Can't use BoolOperationType.None with more than one operand of Predicate!", "boolOperation");
            }

            BoolOperation = boolOperation;
            Predicates = predicates.ToArray();
            Filters = filters.ToArray();
            Name = name;
        }

        /// <summary>
        /// Performa an implicit cast from <see cref="AttributePredicate"/> to <see cref="AttributeFilterGlobal"/>.
        /// </summary>
        public static implicit operator AttributeFilterGlobal(AttributePredicate predicate)
        {
            // A single predicate becomes a None filter with no nested filters, the one shape the
            // constructor check always accepts for None.
            return new AttributeFilterGlobal(BoolOperationType.None, new[] {predicate}, new AttributeFilterGlobal[0]);
        }

        /// <summary>
        /// Performs an implicit cast from <see cref="AttributeFilterGlobal"/> to an expression that represents the current filter.
        /// </summary>
        public static implicit operator Expression<Func<IDictionary<string, object>, bool>>(AttributeFilterGlobal attributeFilter)
        {
            switch (attributeFilter.BoolOperation)
            {
                case BoolOperationType.And:
                    // The resulting lambda only calls compiled delegates; it is not a tree of the
                    // predicates themselves, so the filter is opaque to code that inspects the
                    // expression.
                    return attributesDictionary =>
                           attributeFilter.Predicates.All(attributePredicate => ((Expression<Func<IDictionary<string, object>, bool>>) attributePredicate).Compile()(attributesDictionary))
                           && attributeFilter.Filters.All(filter => ((Expression<Func<IDictionary<string, object>, bool>>) filter).Compile()(attributesDictionary));

                case BoolOperationType.Or:
                    return attributesDictionary =>
                           attributeFilter.Predicates.Any(attributePredicate => ((Expression<Func<IDictionary<string, object>, bool>>) attributePredicate).Compile()(attributesDictionary))
                           || attributeFilter.Filters.Any(filter => ((Expression<Func<IDictionary<string, object>, bool>>) filter).Compile()(attributesDictionary));

                case BoolOperationType.None:
                    // An empty None filter, as built by All, matches every attribute set.
                    if (attributeFilter.Predicates.Count() == 0)
                    {
                        return attributesDictionary => true;
                    }

                    // The predicate and any nested Filters of a None filter must all match, as
                    // with And.
                    return attributesDictionary =>
                           attributeFilter.Predicates.All(attributePredicate => ((Expression<Func<IDictionary<string, object>, bool>>) attributePredicate).Compile()(attributesDictionary))
                           && attributeFilter.Filters.All(filter => ((Expression<Func<IDictionary<string, object>, bool>>) filter).Compile()(attributesDictionary));
                default:
                    throw new ArgumentException("Could not perform conversion of type AttributeFilterGlobal to Expression because of unknown filter type!", "attributeFilter");
            }
        }

        /// <summary>
        /// Performs an expplicit cast from an expression to an <see cref="AttributeFilterGlobal"/> instance.
        /// </summary>
        /// <exception cref="ArgumentException">filterExpression</exception>
        public static explicit operator AttributeFilterGlobal(Expression<Func<IDictionary<string, object>, bool>> filterExpression)
        {
            AttributeFilterGlobal filter;
            // Only the body is parsed, so the lambda parameter is not checked; a null expression
            // fails with a NullReferenceException here, not an ArgumentException.
            if (!ExpressionParser.TryParseAttributeFilter(filterExpression.Body, out filter))
            {
                throw new ArgumentException("Could not perform conversion of type Expression to AttributeFilter!", "filterExpression");
            }

            return filter;
        }

        /// <summary>
        /// Performs an explicit cast from a string to an <see cref="AttributeFilterGlobal"/> instance.
        /// </summary>
        /// <exception cref="ArgumentException">filterString</exception>
        public static explicit operator AttributeFilterGlobal(string filterString)
        {
            return StringParser.ParseString(filterString);
        }

        internal AttributeFilterGlobal ComposeWithAnd(AttributeFilterGlobal filter1, params AttributeFilterGlobal[] filters)
        {
            return InternalMergeWithFilters(BoolOperationType.And, filter1, filters); 
        }

        internal AttributeFilterGlobal ComposeWithOr(AttributeFilterGlobal filter1, params AttributeFilterGlobal[] filters)
        {
            return InternalMergeWithFilters(BoolOperationType.Or, filter1, filters);
        }

        internal static AttributeFilterGlobal And(AttributeFilterGlobal filter1, AttributeFilterGlobal filter2, AttributeFilterGlobal[] filters)
        {
            if (filter1 == null)
            {
                throw new ArgumentNullException("filter1");
            }

            return filter1.ComposeWithAnd(filter2, filters);
        }

        internal static AttributeFilterGlobal Or(AttributeFilterGlobal filter1, AttributeFilterGlobal filter2, AttributeFilterGlobal[] filters)
        {
            if (filter1 == null)
            {
                throw new ArgumentNullException("filter1");
            }
            return filter1.ComposeWithOr(filter2, filters);
        }

        /// <summary>
        /// Each access returns a new instance, so callers never share one match-all filter.
        /// </summary>
        internal static AttributeFilterGlobal All
        {
            get { return new AttributeFilterGlobal(BoolOperationType.None, new AttributePredicate[0], new AttributeFilterGlobal[0]); }
        }

        /// <summary>
        /// Collapase filter expression in simpler filter expression.
        /// </summary>
        internal AttributeFilterGlobal Simplify()
        {
            
            var simplifiedFilters = new List<AttributeFilterGlobal>();
            var simplifiedPredicates = new List<AttributePredicate>(Predicates);
            var simplifiedComposition = new List<AttributeFilterGlobal>();
            
            // Nested filters are simplified first, so the flattening below sees operands that are
            // already flat.
            foreach (var filter in Filters)
            {
                simplifiedFilters.Add(filter.Simplify());
            }
            foreach (var filter in simplifiedFilters)
            {
                // A None child contributes only its predicates; a child with the same operation is
                // inlined one level, since (a AND (b AND c)) equals (a AND b AND c).
                if (filter.BoolOperation == BoolOperationType.None)
                {
                    simplifiedPredicates.AddRange(filter.Predicates);
                }
                else if (filter.BoolOperation == BoolOperation)
                {
                    simplifiedPredicates.AddRange(filter.Predicates);
                    simplifiedComposition.AddRange(filter.Filters);
                }
                else
                {
                    // A child with the other operation must stay nested to keep its meaning.
                    simplifiedComposition.Add(filter);
                }
            }
            // Simplification works for None filters too, though with None none of the children is
            // inlined by operation.
            return new AttributeFilterGlobal(BoolOperation, simplifiedPredicates, simplifiedComposition, Name);
        }

        public bool Equals(AttributeFilterGlobal other)
        {
            return this.Equals((object) other);
        }

        private AttributeFilterGlobal InternalMergeWithFilters(BoolOperationType operationType, AttributeFilterGlobal filter1, params AttributeFilterGlobal[] filters)
        {
            if (operationType == BoolOperationType.None)
            {
                throw new ArgumentException("operationType");
            }

            if (filter1 == null)
            {
                throw new ArgumentNullException("filter1");
            }

            var resultFilters = new List<AttributeFilterGlobal>();
            var resultPredicates = new List<AttributePredicate>();

            // A null params array is treated as no extra filters.
            filters = filters ?? new AttributeFilterGlobal[0];

            if (BoolOperation == operationType || (BoolOperation == BoolOperationType.None && Filters.Length == 0))
            {
                resultPredicates.AddRange(Predicates);
            }
            else
            {
                resultFilters.Add(this);
            }

            // The other filters come first, then filter1, then this instance's nested filters when
            // it uses the same operation; Union uses default equality, which here is structural
            // through Equals and GetHashCode, so equal filters are dropped as duplicates.
            foreach (var filter in filters.Union(new[] { filter1 }).Union(BoolOperation == operationType ? Filters : new AttributeFilterGlobal[0]))
            {
                if (filter.BoolOperation == BoolOperationType.None && filter.Filters.Length == 0)
                {
                    resultPredicates.AddRange(filter.Predicates);
                }
                else if (filter.BoolOperation == operationType)
                {
                    resultPredicates.AddRange(filter.Predicates);
                    resultFilters.AddRange(filter.Filters);
                }
                else
                {
                    resultFilters.Add(filter);
                }
            }

            // The result keeps this instance's Name even though it now describes a different
            // condition.
            return new AttributeFilterGlobal(operationType, resultPredicates, resultFilters, Name);
        }

        public override bool Equals(object obj)
        {
            // Null or another type is not equal to this instance.
            if (obj == null)
            {
                return false;
            }

            var filter = obj as AttributeFilterGlobal;
            if (filter == null)
            {
                return false;
            }

            // Equality compares the distinct operands of both instances as sets; operand order
            // and repetition do not matter.
            return this.BoolOperation == filter.BoolOperation
                && this.Filters.Intersect(filter.Filters, new AttributeFilterEqualityComparer()).Count() == this.Filters.Distinct(new AttributeFilterEqualityComparer()).Count()
                && filter.Filters.Distinct(new AttributeFilterEqualityComparer()).Count() == this.Filters.Distinct(new AttributeFilterEqualityComparer()).Count()
                && this.Predicates.Intersect(filter.Predicates, new AttributePredicateEqualityComparer()).Count() == this.Predicates.Distinct(new AttributePredicateEqualityComparer()).Count()
                && filter.Predicates.Distinct(new AttributePredicateEqualityComparer()).Count() == this.Predicates.Distinct(new AttributePredicateEqualityComparer()).Count();
        }

        public override int GetHashCode()
        {
            // The hash code depends only on the operation, so filters equal under Equals above
            // hash the same in dictionaries and sets.
            return BoolOperation.GetHashCode();
        }
    }
}
