using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.AttributeFilter
{
    /// <summary>
    /// Represents a single attribute filter lexem.
    /// </summary>
    internal sealed class Lexem
    {
        /// <summary>
        /// Enumerates possible lexem types.
        /// </summary>
        public enum LexemType
        {
            /// <summary>
            /// The groups are for readability only; classification is done by the type arrays in
            /// LexemHelper, not by position in this list.
            /// </summary>
            BracketOpen, BracketClose,                                              //BRACKETS
            BracketSquareOpen, BracketSquareClose,                                  //SQUARE BRACKETS
            QuotesDouble, QuoteSingle,                                              //QUOTES
            BoolOperatorAnd, BoolOperatorOr,                                        //LOGICAL
            OperatorEquals, OperatorNotEquals,                                      //RELATIONAL
            KeywordAll,                                                             //KEYWORDS
            OperandGeneric, OperandString, OperandChar, OperandInteger,             //OPERANDS
            OperandReal, OperandDateTime, OperandTimeSpan, OperandBoolean,          //OPERANDS
            OperandAttributeName, OperandAttributeFilter, OperandAttributePredicate,//OPERANDS
        }


        public static readonly Lexem BracketOpen = new Lexem(LexemType.BracketOpen);

        public static readonly Lexem BracketClose = new Lexem(LexemType.BracketClose);

        public static readonly Lexem BracketSquareOpen = new Lexem(LexemType.BracketSquareOpen);
        
        public static readonly Lexem BracketSquareClose = new Lexem(LexemType.BracketSquareClose);

        /// <summary>
        /// Priorities used during parsing: relational operators (3) bind tighter than &amp;&amp;
        /// (2), which binds tighter than || (1); other lexems keep 0.
        /// </summary>
        public static readonly Lexem BoolOperatorAnd = new Lexem(LexemType.BoolOperatorAnd, 2);

        public static readonly Lexem BoolOperatorOr = new Lexem(LexemType.BoolOperatorOr, 1);

        public static readonly Lexem KeywordAll = new Lexem(LexemType.KeywordAll);

        public static readonly Lexem OperatorEquals = new Lexem(LexemType.OperatorEquals, 3);

        public static readonly Lexem OperatorNotEquals = new Lexem(LexemType.OperatorNotEquals, 3);

        public static readonly Lexem QuotesDouble = new Lexem(LexemType.QuotesDouble);

        public static readonly Lexem QuoteSingle = new Lexem(LexemType.QuoteSingle);


        /// <summary>
        /// Gets or sets the type of lexem.
        /// </summary>
        public LexemType Type { get; private set; }


        /// <summary>
        /// Gets or sets the string value of lexem.
        /// </summary>
        public string StringValue { get; private set; }


        /// <summary>
        /// Gets or sets the user-defined lexem value which is untouched by filter parser.
        /// </summary>
        public object TypedValue
        {
            // Reading TypedValue throws for brackets, quotes, operators, keywords, attribute names
            // and generic operands, even when a typed value was passed to the constructor.
            get
            {
                switch (this.Type)
                {
                    case LexemType.OperandAttributeFilter:
                    case LexemType.OperandAttributePredicate:
                    case LexemType.OperandBoolean:
                    case LexemType.OperandChar:
                    case LexemType.OperandDateTime:
                    case LexemType.OperandInteger:
                    case LexemType.OperandReal:
                    case LexemType.OperandString:
                    case LexemType.OperandTimeSpan:
                        break;

                    default:
                        throw new InvalidOperationException(String.Format(
                            "Lexem of type {0} doesn't contain typed value!", this.Type.ToString()));
                }

                return typedValue;
            }
        }


        /// <summary>
        /// Gets or sets the priority of lexem which used during filter parsing.
        /// </summary>
        public int Priority { get; private set; }


        /// <summary>
        /// Returns the shared static instances for punctuation and operators, so callers may
        /// compare these by reference; any other text becomes a new OperandGeneric with no typed
        /// value.
        /// </summary>
        public static Lexem ParseGenericLexem(string lexemString)
        {
            if (lexemString == null)
                throw new ArgumentNullException("lexemString");

            switch (lexemString)
            {
                case "\"":
                    return QuotesDouble;

                case "(":
                    return BracketOpen;

                case ")":
                    return BracketClose;

                case "==":
                    return OperatorEquals;

                case "!=":
                    return OperatorNotEquals;

                case "||":
                    return BoolOperatorOr;

                case "&&":
                    return BoolOperatorAnd;

                case "'":
                    return QuoteSingle;
                    
                case "[":
                    return BracketSquareOpen;

                case "]":
                    return BracketSquareClose;

                default:
                    return new Lexem(LexemType.OperandGeneric, lexemString, null);
            }
        }

        private object typedValue = null;

        public Lexem(LexemType type, string stringValue, object typedValue, int priority = 0)
        {
            this.Type = type;
            this.StringValue = stringValue;
            this.typedValue = typedValue;
            this.Priority = priority;
        }

        /// <summary>
        /// Used only for the shared fixed lexems; the type must have an entry in
        /// GetDefaultStringValue or construction throws, which would fail the type initialiser.
        /// </summary>
        private Lexem(LexemType type, int priority=0)
        {
            this.Type = type;
            this.StringValue = GetDefaultStringValue(type);
            this.typedValue = null;
            this.Priority = priority;
        }

        private static string GetDefaultStringValue(LexemType type)
        {
            switch (type)
            {
                   case LexemType.BoolOperatorAnd:
                       return "&&";
                   case LexemType.BoolOperatorOr:
                       return "||";
                   case LexemType.BracketClose:
                       return ")";
                   case LexemType.BracketOpen:
                       return "(";
                   case LexemType.BracketSquareOpen:
                       return "[";
                   case LexemType.BracketSquareClose:
                       return "]";
                   case LexemType.KeywordAll:
                       return "ALL";
                   case LexemType.OperatorEquals:
                       return "==";
                   case LexemType.OperatorNotEquals:
                       return "!=";
                   case LexemType.QuotesDouble:
                       return "\"";
                   case LexemType.QuoteSingle:
                       return "'";
            }

            throw new InvalidOperationException(String.Format(
                "Lexem of type {0} doesn't have a default value!", type.ToString()));
        }
    }
    
    /// <summary>
    /// Contains helper methods for basic operations with lexems
    /// </summary>
    internal static class LexemHelper 
    {
        /// <summary>
        /// All types corresponding to generic operands.
        /// </summary>
        public static readonly Lexem.LexemType[] OperandTypes = new Lexem.LexemType[] 
        {
            Lexem.LexemType.OperandAttributeFilter,
            Lexem.LexemType.OperandAttributeName,
            Lexem.LexemType.OperandChar,
            Lexem.LexemType.OperandDateTime,
            Lexem.LexemType.OperandGeneric,
            Lexem.LexemType.OperandInteger,
            Lexem.LexemType.OperandReal,
            Lexem.LexemType.OperandString,
            Lexem.LexemType.OperandTimeSpan,
            Lexem.LexemType.OperandBoolean
        };


        /// <summary>
        /// All types corresponding to value operands.
        /// </summary>
        public static readonly Lexem.LexemType[] ValueOperandTypes = new Lexem.LexemType[] 
        {
            Lexem.LexemType.OperandChar,
            Lexem.LexemType.OperandDateTime,
            Lexem.LexemType.OperandGeneric,
            Lexem.LexemType.OperandInteger,
            Lexem.LexemType.OperandReal,
            Lexem.LexemType.OperandString,
            Lexem.LexemType.OperandTimeSpan,
            Lexem.LexemType.OperandBoolean
        };


        /// <summary>
        /// All instances of LexemType enumeration that correspond to attribute name.
        /// Used solely by BracketSquareClose lexem definition to verify ending squared bracket closes attribute name, and not something else.
        /// <remarks>This array should contain OperandAttributeName instance.</remarks>
        /// </summary>
        public static readonly Lexem.LexemType[] AttributeNamesOperandTypes = new Lexem.LexemType[]
        {
            Lexem.LexemType.OperandAttributeName
        };


        /// <summary>
        /// All instances of LexemType enumeration that correspond to either attribute filter or predicate.
        /// Used solely by BracketSquareOpen to verify starting square bracket opens attribute's filter, and 
        /// not index.
        /// <remarks>This array should contain OperandAttributeFilter and OperandAttributePredicate instances.</remarks>
        /// </summary>
        public static readonly Lexem.LexemType[] AttributeFilterOrPredicateOperandTypes = new Lexem.LexemType[]
        {
            Lexem.LexemType.OperandAttributeFilter,
            Lexem.LexemType.OperandAttributePredicate
        };


        /// <summary>
        /// All types corresponding to various logical and relational operators.
        /// </summary>
        public static readonly Lexem.LexemType[] OperatorsTypes = new Lexem.LexemType[]
        {
            Lexem.LexemType.BoolOperatorAnd,  
            Lexem.LexemType.BoolOperatorOr,
            Lexem.LexemType.OperatorEquals,
            Lexem.LexemType.OperatorNotEquals
        };


        /// <summary>
        /// All types corresponding to logical operators.
        /// </summary>
        public static readonly Lexem.LexemType[] BoolOperatorsTypes = new Lexem.LexemType[]
        {
            Lexem.LexemType.BoolOperatorAnd,
            Lexem.LexemType.BoolOperatorOr
        };


        /// <summary>
        /// Gets whether lexem is an operator.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is an operator (meaning its type is correspondent to some operator),
        /// false otherwise.
        /// </returns>
        public static bool IsOperator(this Lexem lexem)
        {
            return OperatorsTypes.Contains(lexem.Type);
        }


        /// <summary>
        /// Gets whether lexem is a bool operator.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is a bool operator (meaning its type is correspondent to some bool operator),
        /// false otherwise.
        /// </returns>
        public static bool IsBoolOperator(this Lexem lexem)
        {
            return BoolOperatorsTypes.Contains(lexem.Type);
        }


        /// <summary>
        /// Gets whether lexem is an operand.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is an operand (meaning its type is correspondent to some operand),
        /// false otherwise.
        /// </returns>
        public static bool IsOperand(this Lexem lexem)
        {
            return OperandTypes.Contains(lexem.Type);
        }


        /// <summary>
        /// Gets whether lexem is an attribute filter.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is an attribute filter, false otherwise.
        /// </returns>
        public static bool IsFilter(this Lexem lexem)
        {
            return lexem.Type == Lexem.LexemType.OperandAttributeFilter;
        }


        /// <summary>
        /// Gets whether lexem is an attribute predicate.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is an attribute predicate, false otherwise.
        /// </returns>
        public static bool IsPredicate(this Lexem lexem)
        {
            return lexem.Type == Lexem.LexemType.OperandAttributePredicate;
        }


        /// <summary>
        /// Gets whether lexem is an attribute name.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is an attribute name, false otherwise.
        /// </returns>
        public static bool IsAttributeName(this Lexem lexem)
        {
            return lexem.Type == Lexem.LexemType.OperandAttributeName;
        }


        /// <summary>
        /// Gets whether lexem is a value operand.
        /// </summary>
        /// <param name="lexem">
        /// Lexem of any type.
        /// </param>
        /// <returns>
        /// True when lexem is a value operand (meaning its type is correspondent to some value operand),
        /// false otherwise.
        /// </returns>
        public static bool IsValueOperand(this Lexem lexem)
        {
            return ValueOperandTypes.Contains(lexem.Type);
        }
    }

    public static class StringHelper
    {
        /// <summary>
        /// Splits on the earliest occurring delimiter and keeps it as its own element, then
        /// recurses on the rest. Example: "a==b||c" with {"==","||"} gives ["a","==","b","||","c"].
        /// </summary>
        public static string[] SplitButKeepDelimeters(this string source, string[] delimeters)
        {
            //search for first matching delimeter
            int matchPos = source.Length;
            string matchedDelim = null;

            // When two delimiters start at the same position, the one listed first wins, so a
            // longer delimiter must precede its own prefix (for example "==" before "=").
            foreach (string delim in delimeters)
            {
                if (source.Contains(delim))
                {
                    var pos = source.IndexOf(delim);

                    if (pos < matchPos)
                    {
                        matchPos = pos;
                        matchedDelim = delim;
                    }
                }
            }

            //process matching delimeter
            if (matchPos < source.Length)
            {
                string[] match = new [] { source.Substring(0, matchPos), matchedDelim };
                
                // Recursion depth grows with the number of delimiters found, and each step copies
                // the remaining text, so cost is quadratic in the input length.
                string[] tail = SplitButKeepDelimeters(source.Substring(matchPos + matchedDelim.Length), delimeters);

                var combinedResult = new List<string>();
                combinedResult.AddRange(match);
                combinedResult.AddRange(tail);

                // Removes empty pieces left by adjacent delimiters or a leading delimiter, so
                // "(a)" gives ["(","a",")"] with no empty strings.
                return combinedResult.Where(s => !String.IsNullOrEmpty(s)).ToArray();
            }

            // With no delimiter present the input is returned whole, including an empty string as
            // a single empty element.
            return new[] { source };
        }
    }
}
