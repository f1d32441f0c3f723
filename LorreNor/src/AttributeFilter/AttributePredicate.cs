using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace LorreNor.AttributeFilter
{
    /// <summary>
    /// Represents atomic predicate operating on attributes collection
    /// of some entity. There are several predicate types each of which
    /// tests attributes' collection for inequality or for more complex 
    /// relation such as equal to at least one of given attributes.
    /// </summary>
    [Serializable]
    public sealed class AttributePredicate: IEquatable<AttributePredicate>
    {
        /// <summary>
        /// Enumerates possible predicate types.
        /// </summary>
        [Serializable]
        public enum AttributePredicateType
        {
            /// <summary>
            /// Corresponds to operation of type A == B, can be used with strings only.
            /// </summary>
            Equals,
            /// <summary>
            /// Corresponds to operation of type A != B, can be used with strings only.
            /// </summary>
            NotEquals
        }

        /// <summary>
        /// Gets the type of predicate.
        /// </summary>
        public AttributePredicateType PredicateType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of attribute - left predicate operand. Can't be null.
        /// </summary>
        public string AttributeName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the value of attribute - right predicate operand. Can be null.
        /// </summary>
        public object AttributeValue
        {
            get;
            set;
        }
    
        /// <summary>
        /// Creates new instance of AttributePredicate class.
        /// </summary>
        /// <param name="predicateType">
        /// Type of predicate.
        /// </param>
        /// <param name="attributeName">
        /// Attribute name - left predicate operand.
        /// </param>
        /// <param name="attributeValue">
        /// Attribute value - right predicate operand.
        /// </param>
        public AttributePredicate(AttributePredicateType predicateType, string attributeName, object attributeValue)
        {
            // A null name is rejected here because both generated expressions call ContainsKey
            // with this name, and a dictionary with the default comparer throws on a null key.
            if(attributeName == null)
                throw new ArgumentNullException("attributeName");

            this.PredicateType = predicateType;
            this.AttributeName = attributeName;
            this.AttributeValue = attributeValue;
        }


        /// <summary>
        /// Converts an instance of AttributePredicate class to Expression.
        /// </summary>
        /// <param name="attributePredicate">
        /// Predicate to convert.
        /// </param>
        /// <returns>
        /// Expression representing given predicate.
        /// </returns>
        public static implicit operator Expression<Func<IDictionary<string, object>, bool>>(AttributePredicate attributePredicate)
        {
            // The returned lambdas capture this instance, so they read AttributeValue when invoked
            // and not when converted; setting AttributeValue afterwards changes what an already
            // built expression tests.
            switch(attributePredicate.PredicateType)
            {
            case AttributePredicateType.Equals:
                // ContainsKey runs first so the indexer is never reached for a missing key; a
                // missing attribute makes the test false instead of throwing KeyNotFoundException.
                return attributesDictionary =>
                    attributesDictionary.ContainsKey(attributePredicate.AttributeName) &&
                    (ReferenceEquals(attributePredicate.AttributeValue, null) ?
                        ReferenceEquals(attributesDictionary[attributePredicate.AttributeName], null) :
                        attributePredicate.AttributeValue.Equals(attributesDictionary[attributePredicate.AttributeName]));
            // A missing attribute is also false here, so NotEquals is not the negation of Equals:
            // for {} both "a == 1" and "a != 1" are false.
            case AttributePredicateType.NotEquals:
                return attributesDictionary =>
                    attributesDictionary.ContainsKey(attributePredicate.AttributeName) &&
                    (ReferenceEquals(attributePredicate.AttributeValue, null) ?
                        !ReferenceEquals(attributesDictionary[attributePredicate.AttributeName], null) :
                        !attributePredicate.AttributeValue.Equals(attributesDictionary[attributePredicate.AttributeName]));
            // Reached only for enum values outside Equals and NotEquals, for example a cast
            // integer.
            default:
                throw new ArgumentException("Could not perform conversion of type AttributePredicate to Expression because of unknown predicate type!", "attributePredicate");
            }
        }

        
        /// <summary>
        /// Converts an instance of Expression to AttributePredicate.
        /// </summary>
        /// <param name="predicateExpression">
        /// Predicate represented as expression.
        /// </param>
        /// <returns>
        /// Equivalent attribute predicate.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// Permissible predicate types aren't included in given expression.
        /// </exception>
        public static implicit operator AttributePredicate(Expression<Func<IDictionary<string, object>, bool>> predicateExpression)
        {
            AttributePredicate attributePredicate;

            // Only the body is inspected, and it must be a single Equals, NotEquals or
            // bool-converted indexer test; an AND or OR of predicates fails here and needs
            // AttributeFilterGlobal instead.
            if(!ExpressionParser.TryParsePredicate(predicateExpression.Body, out attributePredicate))
                throw new ArgumentException("Cannot convert expression to AttributePredicate!", "predicateExpression");

            return attributePredicate;
        }


        /// <summary>
        /// Creates new instance of AttributePredicate class of EQUALS type.
        /// </summary>
        /// <param name="attributeName">
        /// Attribute name - left predicate operand.
        /// </param>
        /// <param name="attributeValue">
        /// Attribute value - right predicate operand.
        /// </param>
        /// <returns>
        /// Created predicate.
        /// </returns>
        public static AttributePredicate GetEqualsPredicate(string attributeName, object attributeValue)
        {
            return new AttributePredicate(AttributePredicateType.Equals, attributeName, attributeValue);
        }


        /// <summary>
        /// Creates new instance of AttributePredicate class of NOT EQUALS type.
        /// </summary>
        /// <param name="attributeName">
        /// Attribute name - left predicate operand.
        /// </param>
        /// <param name="attributeValue">
        /// Attribute value - right predicate operand.
        /// </param>
        /// <returns>
        /// Created predicate.
        /// </returns>
        public static AttributePredicate GetNotEqualsPredicate(string attributeName, object attributeValue)
        {
            return new AttributePredicate(AttributePredicateType.NotEquals, attributeName, attributeValue);
        }


        /// <summary>
        /// Composes predicate with several filters using AND (&amp;&amp;) operation.
        /// </summary>
        /// <param name="filter1">
        /// First mandatory filter.
        /// </param>
        /// <param name="filters">
        /// Zero or more mandatory filters.
        /// </param>
        /// <returns>
        /// Composed result.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Any of input filters or filters collection is null.
        /// </exception>
        public AttributeFilterGlobal And(AttributeFilterGlobal filter1, params AttributeFilterGlobal[] filters)
        {
            // The predicate is first widened to a filter, so the result is always an
            // AttributeFilterGlobal and never a predicate.
            return ((AttributeFilterGlobal) this).ComposeWithAnd(filter1, filters);
        }


        /// <summary>
        /// Composes filter with another filter using OR (||) operation.
        /// </summary>
        /// <param name="filter1">
        /// First mandatory filter.
        /// </param>
        /// <param name="filters">
        /// Zero or more mandatory filters.
        /// </param>
        /// <returns>
        /// Composed result.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Any of input filters or filters collection is null.
        /// </exception>
        public AttributeFilterGlobal Or(AttributeFilterGlobal filter1, params AttributeFilterGlobal[] filters)
        {
            return ((AttributeFilterGlobal) this).ComposeWithOr(filter1, filters);
        }


        /// <summary>
        /// Determines whether two instances of AttributePredicate are equivalent.
        /// </summary>
        /// <param name="obj">
        /// AttributePredicate instance to compare to.
        /// </param>
        /// <returns>
        /// True if two compared objects are equal, false otherwise.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a non-predicate argument is not equal to this instance.
            if (obj == null)
                return false;
            AttributePredicate predicate = obj as AttributePredicate;
            if (predicate == null)
                return false;
            // Names are compared with CompareTo, which is culture-sensitive, while the typed
            // Equals overload below uses ordinal string Equals.
            return
                this.AttributeName.CompareTo(predicate.AttributeName) == 0 &&
                object.Equals(this.AttributeValue, predicate.AttributeValue) &&
                PredicateType == predicate.PredicateType;
        }


        /// <summary>
        /// Determines whether two instances of AttributePredicate are equivalent.
        /// </summary>
        /// <param name="other">
        /// AttributePredicate instance to compare to.
        /// </param>
        /// <returns>
        /// True if two compared objects are equal, false otherwise.
        /// </returns>
        public bool Equals(AttributePredicate other)
        {
            // This overload compares values with object.Equals, so a null AttributeValue on either
            // side is compared rather than dereferenced.
            return other != null && this.PredicateType == other.PredicateType &&
                this.AttributeName.Equals(other.AttributeName) &&
                object.Equals(this.AttributeValue, other.AttributeValue);
        }


        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// Hash code for current instance.
        /// </returns>
        public override int GetHashCode()
        {
            // Content-based hash over the predicate type and value, so equal predicates hash alike;
            // the name is left out because Equals compares it culture-sensitively.
            int valueHash = this.AttributeValue == null ? 0 : this.AttributeValue.GetHashCode();
            return ((int) this.PredicateType * 397) ^ valueHash;
        }


        /// <summary>
        /// Executes predicate on given attribute list.
        /// </summary>
        /// <param name="attributes">
        /// Attribute list, acts as left operand (the second is predicate's itself). Can't be null.
        /// </param>
        /// <returns>
        /// Result of predicate execution. Returns true when test is passed, false otherwise.
        /// </returns>
        public bool Invoke(IDictionary<string, object> attributes)
        {
            // The expression is rebuilt and compiled on every call; cache the compiled delegate
            // when one predicate is run against many dictionaries.
            return ((Expression<Func<IDictionary<string, object>, bool>>) this).Compile().Invoke(attributes);
        }
    }
}
