// Stand-in for the maker's MScript runtime (no registry serves it): compiler and interpreter of a
// small script language, enough for the LorreNor script engine (Exe.Compile, Exe.InstantiateFunctions).
//   function main(a, b) { var t = (a, b); if (a > 1) { return Reports.Build(t); } else { return a + b; } }
// Statements: var, assignment, return, if/else, expression; expressions: numbers, "strings", true,
// false, nil, names (local, function of the script or module of the host), field access m.f, calls,
// tuples (a, b), unary ! -, binary * / % + - < > <= >= == != && ||.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using MScript.Parser;
using MScript.Runtime;
using MScript.Runtime.ObjectModel;

namespace MScript
{
	/// <summary>A syntax error in a script.</summary>
	public class MScriptException : Exception
	{
		public MScriptException(string message) : base(message) { }
	}

	/// <summary>An error while a script runs (unknown name, wrong arguments, bad operands).</summary>
	public class MScriptRuntimeException : Exception
	{
		public MScriptRuntimeException(string message) : base(message) { }
	}

	/// <summary>A compiled script: its functions.</summary>
	public sealed class CodeFrame
	{
		internal CodeFrame(string sourceName, List<FunctionDecl> functions) { SourceName = sourceName; Functions = functions; }
		public string SourceName { get; private set; }
		internal List<FunctionDecl> Functions { get; private set; }
		public override string ToString() { return SourceName + ": " + string.Join(", ", Functions.Select(f => f.Name)); }
	}

	public static class Exe
	{
		public static CodeFrame Compile(StringBuffer buffer)
		{
			return new ScriptParser(buffer).ParseProgram();
		}

		/// <summary>The functions of the script bound to a host, in the order they are written.</summary>
		public static IEnumerable<MFunction> InstantiateFunctions(IHost host, CodeFrame frame)
		{
			var functions = new Dictionary<string, MFunction>();
			var list = frame.Functions.Select(f => (MFunction)new ScriptFunction(host, f, functions)).ToList();
			foreach (var f in list) functions[f.FunctionName] = f;
			return list;
		}
	}
}

namespace MScript.Parser
{
	/// <summary>Script text with the name it is reported under.</summary>
	public sealed class StringBuffer
	{
		public StringBuffer(string text, string sourceName)
		{
			if (text == null) throw new ArgumentNullException("text");
			Text = text; SourceName = sourceName;
		}
		public string Text { get; private set; }
		public string SourceName { get; private set; }
	}

	internal enum Tok { Name, Number, String, Punct, End }

	internal struct Token
	{
		public Tok Kind; public string Text; public object Value; public int Line, Column;
	}

	internal sealed class ScriptParser
	{
		private static readonly string[] Puncts = { "==", "!=", "<=", ">=", "&&", "||", "(", ")", "{", "}", ",", ";", ".", "=", "<", ">", "+", "-", "*", "/", "%", "!" };
		private readonly StringBuffer buffer;
		private readonly List<Token> tokens = new List<Token>();
		private int pos;

		public ScriptParser(StringBuffer buffer) { this.buffer = buffer; Lex(); }

		private MScriptException Error(Token t, string message)
		{
			return new MScriptException(string.Format("{0}({1},{2}): {3}", buffer.SourceName, t.Line, t.Column, message));
		}

		private void Lex()
		{
			string s = buffer.Text; int i = 0, line = 1, lineStart = 0;
			while (true)
			{
				while (i < s.Length && (char.IsWhiteSpace(s[i]) || (s[i] == '/' && i + 1 < s.Length && s[i + 1] == '/')))
				{
					if (s[i] == '/') { while (i < s.Length && s[i] != '\n') i++; continue; }
					if (s[i] == '\n') { line++; lineStart = i + 1; }
					i++;
				}
				var t = new Token { Line = line, Column = i - lineStart + 1 };
				if (i >= s.Length) { t.Kind = Tok.End; t.Text = "<end>"; tokens.Add(t); return; }
				int start = i; char c = s[i];
				if (char.IsLetter(c) || c == '_')
				{
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_')) i++;
					t.Kind = Tok.Name; t.Text = s.Substring(start, i - start);
				}
				else if (char.IsDigit(c))
				{
					while (i < s.Length && char.IsDigit(s[i])) i++;
					bool real = i + 1 < s.Length && s[i] == '.' && char.IsDigit(s[i + 1]);
					if (real) { i++; while (i < s.Length && char.IsDigit(s[i])) i++; }
					t.Kind = Tok.Number; t.Text = s.Substring(start, i - start);
					long l;
					t.Value = real ? double.Parse(t.Text, CultureInfo.InvariantCulture)
                        : long.TryParse(t.Text, out l) ? (l <= int.MaxValue ? (object)(int)l : l) : throw Error(t, "Слишком большое число " + t.Text);
				}
				else if (c == '"')
				{
					var sb = new StringBuilder(); i++;
					while (true)
					{
						if (i >= s.Length || s[i] == '\n') throw Error(t, "Незакрытая строка");
						if (s[i] == '"') { i++; break; }
						if (s[i] == '\\' && i + 1 < s.Length)
						{
							i++; char e = s[i];
							sb.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e);
						}
						else sb.Append(s[i]);
						i++;
					}
					t.Kind = Tok.String; t.Value = sb.ToString(); t.Text = "\"" + sb + "\"";
				}
				else
				{
					var p = Puncts.FirstOrDefault(x => string.CompareOrdinal(s, i, x, 0, x.Length) == 0);
					if (p == null) throw Error(t, "Недопустимый символ '" + c + "'");
					i += p.Length; t.Kind = Tok.Punct; t.Text = p;
				}
				tokens.Add(t);
			}
		}

		private Token Peek { get { return tokens[pos]; } }
		private bool Is(string text) { return Peek.Kind != Tok.String && Peek.Text == text; }
		private bool Accept(string text) { if (!Is(text)) return false; pos++; return true; }
		private Token Expect(string text)
		{
			if (!Is(text)) throw Error(Peek, "Ожидалось '" + text + "', найдено '" + Peek.Text + "'");
			return tokens[pos++];
		}
		private string ExpectName()
		{
			if (Peek.Kind != Tok.Name) throw Error(Peek, "Ожидалось имя, найдено '" + Peek.Text + "'");
			return tokens[pos++].Text;
		}

		public CodeFrame ParseProgram()
		{
			var functions = new List<FunctionDecl>();
			while (Peek.Kind != Tok.End)
			{
				Expect("function");
				var name = ExpectName();
				if (functions.Any(f => f.Name == name)) throw Error(tokens[pos - 1], "Функция " + name + " уже объявлена");
				Expect("(");
				var parameters = new List<string>();
				if (!Is(")")) do parameters.Add(ExpectName()); while (Accept(","));
				Expect(")");
				functions.Add(new FunctionDecl(name, parameters.ToArray(), Block()));
			}
			return new CodeFrame(buffer.SourceName, functions);
		}

		private Stmt Block()
		{
			Expect("{");
			var list = new List<Stmt>();
			while (!Accept("}"))
			{
				if (Peek.Kind == Tok.End) throw Error(Peek, "Ожидалось '}'");
				list.Add(Statement());
			}
			return scope => { foreach (var st in list) if (st(scope)) return true; return false; };
		}

		private Stmt Statement()
		{
			if (Accept("var"))
			{
				var name = ExpectName();
				var value = Accept("=") ? Expression() : null;
				Expect(";");
				return scope => { scope.Declare(name, value == null ? MNil.Instance : value(scope)); return false; };
			}
			if (Accept("return"))
			{
				var value = Is(";") ? null : Expression();
				Expect(";");
				return scope => { scope.Result = value == null ? MNil.Instance : value(scope); return true; };
			}
			if (Accept("if"))
			{
				Expect("("); var cond = Expression(); Expect(")");
				var then = Block();
				Stmt otherwise = null;
				if (Accept("else")) otherwise = Is("if") ? Statement() : Block();
				return scope => Operators.IsTrue(cond(scope)) ? then(scope) : otherwise != null && otherwise(scope);
			}
			if (Peek.Kind == Tok.Name && tokens[pos + 1].Text == "=" && tokens[pos + 1].Kind == Tok.Punct)
			{
				var name = ExpectName(); Expect("=");
				var value = Expression(); Expect(";");
				return scope => { scope.Assign(name, value(scope)); return false; };
			}
			var expr = Expression(); Expect(";");
			return scope => { expr(scope); return false; };
		}

		private static readonly string[][] Levels =
		{
			new[] { "||" }, new[] { "&&" }, new[] { "==", "!=" }, new[] { "<", ">", "<=", ">=" }, new[] { "+", "-" }, new[] { "*", "/", "%" }
		};

		private Expr Expression() { return Binary(0); }

		private Expr Binary(int level)
		{
			if (level == Levels.Length) return Unary();
			var left = Binary(level + 1);
			while (Peek.Kind == Tok.Punct && Levels[level].Contains(Peek.Text))
			{
				var op = tokens[pos++].Text; var l = left; var r = Binary(level + 1);
				if (op == "&&") left = scope => Operators.IsTrue(l(scope)) ? r(scope) : new MValue(false);
				else if (op == "||") left = scope => { var v = l(scope); return Operators.IsTrue(v) ? v : r(scope); };
				else left = scope => Operators.Apply(op, l(scope), r(scope));
			}
			return left;
		}

		private Expr Unary()
		{
			if (Accept("!")) { var e = Unary(); return scope => new MValue(!Operators.IsTrue(e(scope))); }
			if (Accept("-")) { var e = Unary(); return scope => Operators.Apply("-", new MValue(0), e(scope)); }
			return Postfix();
		}

		private Expr Postfix()
		{
			var e = Primary();
			while (true)
			{
				if (Accept("."))
				{
					var target = e; var name = ExpectName();
					e = scope => target(scope).GetField(name);
				}
				else if (Accept("("))
				{
					var target = e; var args = new List<Expr>();
					if (!Is(")")) do args.Add(Expression()); while (Accept(","));
					Expect(")");
					e = scope =>
					{
						var f = target(scope) as MFunction;
						if (f == null) throw new MScriptRuntimeException("Вызываемое значение не является функцией");
						return f.Call(args.Select(a => a(scope)).ToArray());
					};
				}
				else return e;
			}
		}

		private Expr Primary()
		{
			var t = Peek;
			if (t.Kind == Tok.Number || t.Kind == Tok.String) { pos++; var v = new MValue(t.Value); return scope => v; }
			if (Accept("true")) { var v = new MValue(true); return scope => v; }
			if (Accept("false")) { var v = new MValue(false); return scope => v; }
			if (Accept("nil")) return scope => MNil.Instance;
			if (t.Kind == Tok.Name) { var name = ExpectName(); return scope => scope.Lookup(name); }
			if (Accept("("))
			{
				var items = new List<Expr> { Expression() };
				while (Accept(",")) items.Add(Expression());
				Expect(")");
				if (items.Count == 1) return items[0];
				return scope => new MTuple(items.Select(i => i(scope)).ToArray());
			}
			throw Error(t, "Неожиданное '" + t.Text + "'");
		}
	}
}

namespace MScript.Runtime
{
	internal delegate MObject Expr(Scope scope);
	/// <summary>Runs a statement; true when it returned (the value is in Scope.Result).</summary>
	internal delegate bool Stmt(Scope scope);

	internal sealed class FunctionDecl
	{
		public FunctionDecl(string name, string[] parameters, Stmt body) { Name = name; Parameters = parameters; Body = body; }
		public string Name { get; private set; }
		public string[] Parameters { get; private set; }
		public Stmt Body { get; private set; }
	}

	/// <summary>Variables of one call; names not found there are functions of the script, then modules of the host.</summary>
	internal sealed class Scope
	{
		private readonly Dictionary<string, MObject> locals = new Dictionary<string, MObject>();
		private readonly IHost host;
		private readonly IDictionary<string, MFunction> functions;
		public Scope(IHost host, IDictionary<string, MFunction> functions) { this.host = host; this.functions = functions; }
		public MObject Result;

		public void Declare(string name, MObject value) { locals[name] = value; }
		public void Assign(string name, MObject value)
		{
			if (!locals.ContainsKey(name)) throw new MScriptRuntimeException("Переменная " + name + " не объявлена");
			locals[name] = value;
		}
		public MObject Lookup(string name)
		{
			MObject value; MFunction function;
			if (locals.TryGetValue(name, out value)) return value;
			if (functions.TryGetValue(name, out function)) return function;
			var module = host.GetModule(name);
			if (module == null) throw new MScriptRuntimeException("Имя " + name + " не найдено");
			return module;
		}
	}

	/// <summary>A function written in the script.</summary>
	internal sealed class ScriptFunction : MFunction
	{
		private readonly IHost host;
		private readonly FunctionDecl decl;
		private readonly IDictionary<string, MFunction> functions;

		public ScriptFunction(IHost host, FunctionDecl decl, IDictionary<string, MFunction> functions) : base(decl.Name)
		{
			this.host = host; this.decl = decl; this.functions = functions;
		}
		public override bool IsExternal { get { return false; } }
		public override string[] GetParameterNames() { return (string[])decl.Parameters.Clone(); }
		public override MObject Call(params MObject[] args)
		{
			args = args ?? new MObject[0];
			if (args.Length != decl.Parameters.Length)
				throw new MScriptRuntimeException("Функция " + FunctionName + " ожидает " + decl.Parameters.Length + " аргументов, передано " + args.Length);
			var scope = new Scope(host, functions);
			for (int i = 0; i < args.Length; i++) scope.Declare(decl.Parameters[i], args[i] ?? MNil.Instance);
			return decl.Body(scope) ? scope.Result : MNil.Instance;
		}
	}

	internal static class Operators
	{
		public static bool IsTrue(MObject value)
		{
			var v = value.ToObject();
			return v != null && !(v is bool && !(bool)v);
		}

		private static bool IsNumber(object v) { return v is int || v is long || v is double || v is decimal; }

		public static MObject Apply(string op, MObject left, MObject right)
		{
			object a = left.ToObject(), b = right.ToObject();
			if (op == "==" || op == "!=")
			{
				bool eq = IsNumber(a) && IsNumber(b) ? Convert.ToDouble(a) == Convert.ToDouble(b) : Equals(a, b);
				return new MValue(op == "==" ? eq : !eq);
			}
			if (op == "+" && (a is string || b is string))
				return new MValue(Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture));
			if (!IsNumber(a) || !IsNumber(b))
			{
				if (a is string && b is string && op.StartsWith("<") || a is string && b is string && op.StartsWith(">"))
				{
					int c = string.CompareOrdinal((string)a, (string)b);
					return new MValue(op == "<" ? c < 0 : op == ">" ? c > 0 : op == "<=" ? c <= 0 : c >= 0);
				}
				throw new MScriptRuntimeException("Операция " + op + " неприменима к " + left + " и " + right);
			}
			if (op.StartsWith("<") || op.StartsWith(">"))
			{
				double x = Convert.ToDouble(a), y = Convert.ToDouble(b);
				return new MValue(op == "<" ? x < y : op == ">" ? x > y : op == "<=" ? x <= y : x >= y);
			}
			if ((a is int || a is long) && (b is int || b is long))
			{
				long x = Convert.ToInt64(a), y = Convert.ToInt64(b);
				if ((op == "/" || op == "%") && y == 0) throw new MScriptRuntimeException("Деление на ноль");
				long r = checked(op == "+" ? x + y : op == "-" ? x - y : op == "*" ? x * y : op == "/" ? x / y : x % y);
				return new MValue(r >= int.MinValue && r <= int.MaxValue ? (object)(int)r : r);
			}
			double p = Convert.ToDouble(a), q = Convert.ToDouble(b);
			return new MValue(op == "+" ? p + q : op == "-" ? p - q : op == "*" ? p * q : op == "/" ? p / q : p % q);
		}
	}
}
