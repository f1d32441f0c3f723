/*
 * Converts LINQ expression trees over an IDictionary<string, object> parameter into
 * AttributePredicate and AttributeFilterGlobal objects. The AttributePredicate conversion from an
 * expression passes its lambda body to TryParsePredicate. TryParseAttributeFilter is the recursive
 * entry point: it tries a single predicate first, then descends through AndAlso or OrElse nodes
 * via TryParseLogical, which calls back into both methods for each side. A comparison is
 * recognized when one side reduces to an indexer read on the lambda parameter with a string
 * constant key and the other side to a constant or a captured variable. One Convert layer is
 * stripped from each side before matching, and failures are reported by returning false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Reflection;

namespace LorreNor.AttributeFilter
{
    internal static class ExpressionParser
    {
        /// <summary>
        /// Reads the current value of a captured variable. A local used inside a lambda becomes a
        /// field of a closure object, which shows up in the tree as a member access on a constant
        /// holding that object. The field is looked up by name with any visibility. If the member
        /// is a property, GetField yields null, and the exception from calling GetValue on it is
        /// caught, so the method returns false.
        /// </summary>
        private static bool TryParseVariable(Expression ex, out object value)
        {
            value = null;

            if (ex.NodeType != ExpressionType.MemberAccess)
                return false;

            var me = ex as MemberExpression;

            string name = me.Member.Name;
            
            // A null Expression means a static member, and a non-constant one means a member chain
            // such as obj.Field.Sub. Neither is read here.
            if (me.Expression == null || me.Expression.NodeType != ExpressionType.Constant)
                return false;

            var ce = me.Expression as ConstantExpression;

            try
            {
                // The value is read once, at parse time, so later reassignments of the variable do
                // not change the resulting predicate.
                value = ce.Type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.Static).GetValue(ce.Value);
            }
            catch(Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Recognizes one comparison node. A bare boolean indexer read such as d =&gt;
        /// (bool)d["Active"] arrives as Convert(get_Item, bool) and becomes Equals("Active", true).
        /// Otherwise equality is tried before inequality.
        /// </summary>
        public static bool TryParsePredicate(Expression ex, out AttributePredicate p)
        {
            p = null;

            string attributeName;
            object value;

            Expression unpackedExpression;

            // Once the node is a Convert to bool, only the indexer form is tried. A bool
            // conversion of anything else returns false without trying the comparison parsers.
            if(TryParseConvertToType(ex, typeof(bool), out unpackedExpression))
            {
                ex = unpackedExpression;

                if(TryParseGetItem(ex, out attributeName))
                {
                    p = new AttributePredicate(AttributePredicate.AttributePredicateType.Equals, attributeName, true);
                    return true;
                }
            }
            else
            {
                if (TryParseEquals(ex, out attributeName, out value))
                {
                    p = new AttributePredicate(AttributePredicate.AttributePredicateType.Equals, attributeName, value);
                    return true;
                }

                if (TryParseNotEquals(ex, out attributeName, out value))
                {
                    p = new AttributePredicate(AttributePredicate.AttributePredicateType.NotEquals, attributeName, value);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Matches d["key"]: a get_Item call with exactly one constant argument, made directly on
        /// the lambda parameter. An indexer on another object is rejected, and so is a key taken
        /// from a variable. The key must also be a non-null string constant.
        /// </summary>
        private static bool TryParseGetItem(Expression ex, out string attributeName)
        {
            attributeName = null;

            //call
            if (ex.NodeType != ExpressionType.Call)
                return false;

            var call = ex as MethodCallExpression;

            //method
            if(call.Method.Name.CompareTo("get_Item")!=0)
                return false;

            //arguments
            if (call.Arguments.Count != 1)
                return false;

            if (call.Arguments[0].NodeType != ExpressionType.Constant)
                return false;

            //object
            if (call.Object.NodeType != ExpressionType.Parameter)
                return false;

            if (!TryParseConstant<string>(call.Arguments[0], out attributeName))
                return false;

            return true;
        } 

        /// <summary>
        /// Accepts a constant node whose static type is assignable to TConstant and casts its
        /// value. With TConstant = object, the type test passes for every constant, so the value
        /// filter below decides. Comparisons against null therefore never parse.
        /// </summary>
        private static bool TryParseConstant<TConstant>(Expression ex, out TConstant value)
        {
            value = default(TConstant);

            if (ex.NodeType != ExpressionType.Constant)
                return false;

            var c = ex as ConstantExpression;

            if (!(typeof(TConstant).IsAssignableFrom(c.Type)))
                return false;

            // A constant whose runtime type has TypeCode.Object is rejected, so only primitives,
            // strings, decimals and DateTime count as constants; a null constant is rejected as
            // well.
            if (c.Value == null || Type.GetTypeCode(c.Value.GetType()) == TypeCode.Object)
                return false;

            value = (TConstant)c.Value;

            return true;
        }

        /// <summary>
        /// Unwraps a single Convert node and then requires a constant directly inside it.
        /// </summary>
        private static bool TryParseConvertConstant<TConstant>(Expression ex, out TConstant value)
        {
            value = default(TConstant);

            if (ex.NodeType != ExpressionType.Convert)
                return false;

            var u = ex as UnaryExpression;

            return TryParseConstant<TConstant>(u.Operand, out value);
        }

        /// <summary>
        /// Strips exactly one Convert layer. Comparing against the object-typed indexer boxes value
        /// operands. For example, in d["Age"].Equals(5) the argument is Convert(Constant 5,
        /// Object); this turns it into Constant 5, so TryParseConstant yields 5.
        /// </summary>
        private static bool TryParseConvert(Expression ex, out Expression innerExpression)
        {
            innerExpression = null;

            if (ex.NodeType != ExpressionType.Convert)
                return false;

            innerExpression = (ex as UnaryExpression).Operand;

            return true;
        }

        /// <summary>
        /// Like TryParseConvert, but matches only when the conversion's result type is exactly
        /// conversionType. A Convert to bool? or to object does not match bool.
        /// </summary>
        private static bool TryParseConvertToType(Expression ex, Type conversionType, out Expression innerExpression)
        {
            innerExpression = null;

            if (ex.NodeType != ExpressionType.Convert)
                return false;

            var u = ex as UnaryExpression;
            if(!u.Type.Equals(conversionType))
                return false;

            innerExpression = u.Operand;

            return true;
        }

        /// <summary>
        /// Handles both x.Equals(y) calls and == nodes. For each, one Convert is stripped from both
        /// operands, and four pairings are tried in order: indexer then constant, constant then
        /// indexer, indexer then captured variable, captured variable then indexer. The first match
        /// wins, so a literal takes precedence over a closure field. Example: d =&gt; (int)d["Age"]
        /// == 30 loses the Convert on the left and yields ("Age", 30).
        /// </summary>
        private static bool TryParseEquals(Expression ex, out string attributeName, out object value)
        {   
            attributeName = null;
            value = null;

            if (ex.NodeType == ExpressionType.Call)
            {
                var call = ex as MethodCallExpression;

                // Only an instance Equals with one argument qualifies. The static object.Equals(a,
                // b) has two arguments, so it is rejected here before its null Object is examined.
                if (call.Method.Name != "Equals" || call.Arguments.Count != 1)
                    return false;

                Expression leftOperand;
                Expression rightOperand;

                if (!TryParseConvert(call.Object, out leftOperand))
                    leftOperand = call.Object;

                if (!TryParseConvert(call.Arguments[0], out rightOperand))
                    rightOperand = call.Arguments[0];

                if (TryParseGetItem(leftOperand, out attributeName) && TryParseConstant<object>(rightOperand, out value))
                    return true;

                if (TryParseGetItem(rightOperand, out attributeName) && TryParseConstant<object>(leftOperand, out value))
                    return true;

                if (TryParseGetItem(leftOperand, out attributeName) && TryParseVariable(rightOperand, out value))
                    return true;

                if (TryParseGetItem(rightOperand, out attributeName) && TryParseVariable(leftOperand, out value))
                    return true;
            }
            else if (ex.NodeType == ExpressionType.Equal)
            {
                var eq = ex as BinaryExpression;

                Expression leftOperand;
                Expression rightOperand;

                if(!TryParseConvert(eq.Left, out leftOperand))
                    leftOperand = eq.Left;

                if(!TryParseConvert(eq.Right, out rightOperand))
                    rightOperand = eq.Right;

                if (TryParseGetItem(leftOperand, out attributeName) && TryParseConstant<object>(rightOperand, out value))
                    return true;

                if (TryParseGetItem(rightOperand, out attributeName) && TryParseConstant<object>(leftOperand, out value))
                    return true;

                if (TryParseGetItem(leftOperand, out attributeName) && TryParseVariable(rightOperand, out value))
                    return true;

                if (TryParseGetItem(rightOperand, out attributeName) && TryParseVariable(leftOperand, out value))
                    return true;

            }
            
            return false;
        }

        /// <summary>
        /// Only a binary != node is recognized. The form !d["x"].Equals(v) is a Not node wrapping a
        /// call and does not parse as an inequality. Operands are matched with the same four
        /// pairings as TryParseEquals.
        /// </summary>
        private static bool TryParseNotEquals(Expression ex, out string attributeName, out object value)
        {
            attributeName = null;
            value = null;

            if (ex.NodeType == ExpressionType.NotEqual)
            {
                var neq = ex as BinaryExpression;

                Expression leftOperand;
                Expression rightOperand;

                if (!TryParseConvert(neq.Left, out leftOperand))
                    leftOperand = neq.Left;

                if (!TryParseConvert(neq.Right, out rightOperand))
                    rightOperand = neq.Right;

                if (TryParseGetItem(leftOperand, out attributeName) && TryParseConstant<object>(rightOperand, out value))
                    return true;

                if (TryParseGetItem(rightOperand, out attributeName) && TryParseConstant<object>(leftOperand, out value))
                    return true;

                if (TryParseGetItem(leftOperand, out attributeName) && TryParseVariable(rightOperand, out value))
                    return true;

                if (TryParseGetItem(rightOperand, out attributeName) && TryParseVariable(leftOperand, out value))
                    return true;

            }

            return false;
        }

        /// <summary>
        /// A single comparison is wrapped as a filter of type None that holds that one predicate
        /// and no sub-filters. Any other node must be an AndAlso or OrElse.
        /// </summary>
        public static bool TryParseAttributeFilter(Expression ex, out AttributeFilterGlobal f)
        {
            f = null;

            AttributePredicate p;
            if(TryParsePredicate(ex, out p))
            {
                f = new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.None, new []{p}, new AttributeFilterGlobal[0], null);
                return true;
            }

            // Only the short-circuit && and || are matched. Bitwise & and | produce And and Or
            // nodes, which make the parse fail.
            return TryParseAnd(ex, out f) ||
                   TryParseOr(ex, out f);
        }

        private static bool TryParseAnd(Expression ex, out AttributeFilterGlobal f)
        {
            return TryParseLogical(ex, AttributeFilterGlobal.BoolOperationType.And, out f);
        }

        private static bool TryParseOr(Expression ex, out AttributeFilterGlobal f)
        {
            return TryParseLogical(ex, AttributeFilterGlobal.BoolOperationType.Or, out f);
        }

        /// <summary>
        /// Builds one filter from one binary node, so a chain keeps the tree's left nesting. For
        /// example, a &amp;&amp; b &amp;&amp; c is (a &amp;&amp; b) &amp;&amp; c, which gives
        /// predicates [c] and one sub-filter holding a and b. Predicates and sub-filters go into
        /// separate arrays, so which side each came from is not kept.
        /// </summary>
        private static bool TryParseLogical(Expression ex, AttributeFilterGlobal.BoolOperationType type, out AttributeFilterGlobal f)
        {
            var expressionType = type == AttributeFilterGlobal.BoolOperationType.And ?
                    ExpressionType.AndAlso : ExpressionType.OrElse;

            f = null;

            if (ex.NodeType != expressionType)
                return false;

            var binaryExpression = ex as BinaryExpression;

            //secondary predicates
            List<AttributePredicate> predicates = new List<AttributePredicate>();
            List<AttributeFilterGlobal> filters = new List<AttributeFilterGlobal>();

            AttributePredicate predicate;
            AttributeFilterGlobal filter;
            // Trying TryParsePredicate first keeps a plain comparison as a direct predicate,
            // rather than the None-type sub-filter that TryParseAttributeFilter would wrap it in.
            // If a side parses as neither, the whole node fails.
            if (TryParsePredicate(binaryExpression.Left, out predicate))
                predicates.Add(predicate);
            else if (TryParseAttributeFilter(binaryExpression.Left, out filter))
                filters.Add(filter);
            else
                return false;

            if (TryParsePredicate(binaryExpression.Right, out predicate))
                predicates.Add(predicate);
            else if (TryParseAttributeFilter(binaryExpression.Right, out filter))
                filters.Add(filter);
            else
                return false;

            //create instance
            f = new AttributeFilterGlobal(type, predicates.ToArray(), filters.ToArray(), null);

            return true;
        }
    }
}
