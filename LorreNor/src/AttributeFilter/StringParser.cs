/*
 * Turns filter text into a tree of AttributeFilterGlobal nodes by recursive descent. Tokenize
 * first splits the whole string into lexems. ParseOr, ParseAnd and ParsePrimary then walk that
 * list through one position passed by reference, and each level advances it past what it consumed.
 * Because ParseOr builds its operands with ParseAnd, && groups before ||, and a bracket starts
 * again at ParseOr. Every syntax error surfaces as ArgumentException, which TryParseString turns
 * into a false result.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LorreNor.AttributeFilter
{
	/// <summary>
	/// Parses the text form of an attribute filter:
	/// <c>ALL</c>, <c>[Name] == "value"</c>, <c>[Name] != 'value'</c>, combined with <c>&amp;&amp;</c> (binds tighter), <c>||</c> and brackets.
	/// </summary>
	internal static class StringParser
	{
		/// <summary>
		/// Catches only ArgumentException, and every error thrown in this class is of that type, so
		/// malformed text gives false with filter set to null.
		/// </summary>
		public static bool TryParseString(string filterString, out AttributeFilterGlobal filter)
		{
			try
			{
				filter = ParseString(filterString);
				return true;
			}
			catch (ArgumentException)
			{
				filter = null;
				return false;
			}
		}

		public static AttributeFilterGlobal ParseString(string filterString)
		{
			if (String.IsNullOrWhiteSpace(filterString)) throw new ArgumentException("Пустая строка фильтра.", "filterString");
			var lexems = Tokenize(filterString);
			var position = 0;
			var filter = ParseOr(lexems, ref position);
			// The grammar stops at the first lexem it cannot continue with. For example, "ALL ALL"
			// parses one ALL, stops at position 1 of 2 and fails here on the second.
			if (position != lexems.Count) throw Error(filterString, "лишняя лексема '" + lexems[position].StringValue + "'");
			return filter;
		}

		private static ArgumentException Error(string filterString, string reason)
		{
			return new ArgumentException("Некорректная строка фильтра [" + filterString + "]: " + reason + ".", "filterString");
		}

		private static List<Lexem> Tokenize(string text)
		{
			var lexems = new List<Lexem>();
			for (var i = 0; i < text.Length;)
			{
				var c = text[i];
				if (Char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '[')
				{
					// The name runs to the first ']' after the opening bracket, so a name cannot
					// itself contain ']'. Spaces inside the brackets around the name are trimmed.
					var end = text.IndexOf(']', i + 1);
					if (end < 0) throw Error(text, "нет закрывающей ']'");
					lexems.Add(new Lexem(Lexem.LexemType.OperandAttributeName, text.Substring(i + 1, end - i - 1).Trim(), null));
					i = end + 1;
					continue;
				}
				if (c == '"' || c == '\'')
				{
					var value = new StringBuilder();
					var j = i + 1;
					for (; j < text.Length && text[j] != c; j++)
					{
						// A backslash makes the next character literal, so a backslash before the
						// quote character adds the quote to the value instead of ending it.
						if (text[j] == '\\' && j + 1 < text.Length) j++;
						value.Append(text[j]);
					}
					if (j >= text.Length) throw Error(text, "незакрытая кавычка");
					// Quoted text becomes the same operand kind as a bare word, so [A] == x and
					// [A] == "x" give the same predicate.
					lexems.Add(new Lexem(Lexem.LexemType.OperandString, value.ToString(), value.ToString()));
					i = j + 1;
					continue;
				}
				if (c == '(' || c == ')') { lexems.Add(Lexem.ParseGenericLexem(c.ToString())); i++; continue; }
				// Operators match only as exact two-character pairs. A lone '=', '!', '&' or '|'
				// falls through to the word scan, which stops on it at once and reports an unknown
				// symbol.
				if (i + 1 < text.Length && (text.Substring(i, 2) == "==" || text.Substring(i, 2) == "!=" || text.Substring(i, 2) == "&&" || text.Substring(i, 2) == "||"))
				{
					lexems.Add(Lexem.ParseGenericLexem(text.Substring(i, 2)));
					i += 2;
					continue;
				}
				var start = i;
				while (i < text.Length && !Char.IsWhiteSpace(text[i]) && "[]()\"'=!&|".IndexOf(text[i]) < 0) i++;
				if (i == start) throw Error(text, "неизвестный символ '" + c + "'");
				var word = text.Substring(start, i - start);
				// ALL is recognised in any letter case. Any other bare word, a number included, is
				// kept as a string operand.
				lexems.Add(String.Equals(word, "ALL", StringComparison.OrdinalIgnoreCase)
					? Lexem.KeywordAll
					: new Lexem(Lexem.LexemType.OperandString, word, word));
			}
			return lexems;
		}

		private static Lexem Next(List<Lexem> lexems, ref int position)
		{
			// Running out of lexems partway through a construct, as in "[A] ==", is reported here
			// rather than as an index error.
			if (position >= lexems.Count) throw new ArgumentException("Неожиданный конец строки фильтра.", "filterString");
			return lexems[position++];
		}

		private static AttributeFilterGlobal ParseOr(List<Lexem> lexems, ref int position)
		{
			var filters = new List<AttributeFilterGlobal> { ParseAnd(lexems, ref position) };
			while (position < lexems.Count && lexems[position].Type == Lexem.LexemType.BoolOperatorOr)
			{
				position++;
				filters.Add(ParseAnd(lexems, ref position));
			}
			// A single operand is returned unwrapped, so the tree gets an Or node only where ||
			// actually occurs. An Or node carries no predicates of its own, only its children.
			return filters.Count == 1 ? filters[0] : new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.Or, new AttributePredicate[0], filters);
		}

		private static AttributeFilterGlobal ParseAnd(List<Lexem> lexems, ref int position)
		{
			var filters = new List<AttributeFilterGlobal> { ParsePrimary(lexems, ref position) };
			while (position < lexems.Count && lexems[position].Type == Lexem.LexemType.BoolOperatorAnd)
			{
				position++;
				filters.Add(ParsePrimary(lexems, ref position));
			}
			return filters.Count == 1 ? filters[0] : new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.And, new AttributePredicate[0], filters);
		}

		private static AttributeFilterGlobal ParsePrimary(List<Lexem> lexems, ref int position)
		{
			var lexem = Next(lexems, ref position);
			switch (lexem.Type)
			{
				case Lexem.LexemType.KeywordAll:
					return AttributeFilterGlobal.All;
				case Lexem.LexemType.BracketOpen:
					// Brackets reset precedence by re-entering at the Or level. The inner result
					// is returned as is, with no node of its own for the brackets.
					var inner = ParseOr(lexems, ref position);
					if (Next(lexems, ref position).Type != Lexem.LexemType.BracketClose) throw new ArgumentException("Ожидается ')'.", "filterString");
					return inner;
				case Lexem.LexemType.OperandAttributeName:
					// Reads the operator and the value before checking either, so a comparison
					// takes exactly three lexems. The value must be a string operand, not ALL, a
					// bracket or another name.
					var operation = Next(lexems, ref position);
					var value = Next(lexems, ref position);
					if (value.Type != Lexem.LexemType.OperandString) throw new ArgumentException("Ожидается значение атрибута [" + lexem.StringValue + "].", "filterString");
					AttributePredicate predicate;
					if (operation.Type == Lexem.LexemType.OperatorEquals) predicate = AttributePredicate.GetEqualsPredicate(lexem.StringValue, value.TypedValue);
					else if (operation.Type == Lexem.LexemType.OperatorNotEquals) predicate = AttributePredicate.GetNotEqualsPredicate(lexem.StringValue, value.TypedValue);
					else throw new ArgumentException("Ожидается '==' или '!=' после [" + lexem.StringValue + "].", "filterString");
					// A leaf comparison is a node with no boolean operation, one predicate and no
					// children.
					return new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.None, new[] { predicate }, new AttributeFilterGlobal[0]);
				default:
					throw new ArgumentException("Неожиданная лексема '" + lexem.StringValue + "'.", "filterString");
			}
		}
	}
}
