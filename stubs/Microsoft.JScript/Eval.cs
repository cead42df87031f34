// Stand-in for Microsoft.JScript.Eval of the .NET Framework's JScript engine, which Mono does not ship.
// Evaluates the JScript expressions the decorator's conditions build: number, string, true/false/null literals,
// parentheses, unary ! and -, * / %, + -, < <= > >=, == != === !==, && and ||, with JScript's conversions.
using System;
using System.Globalization;
using System.Text;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
	/// <summary>
	/// Evaluates while it parses, in one recursive-descent pass with a method per precedence level
	/// from ParseOr down to ParsePrimary, all moving one cursor over the source. Unlike the .NET
	/// Framework's Eval, which runs full JScript source, it takes only expressions: no statements,
	/// assignments or functions, and any name other than true, false, null, NaN and Infinity
	/// throws.
	/// </summary>
	public class Eval
	{
		private readonly string _Source;
		private int _Position;

		private Eval(string source)
		{
			_Source = source;
			_Position = 0;
		}

		/// <summary>
		/// The engine argument is never read, where the library's Eval evaluates in that engine's
		/// scope.
		/// </summary>
		public static object JScriptEvaluate(object source, VsaEngine engine)
		{
			Eval parser = new Eval(Convert.ToString(source, CultureInfo.InvariantCulture));
			object result = parser.ParseOr();
			parser.SkipBlanks();
			if (parser._Position < parser._Source.Length)
			{
				throw new JScriptException("Syntax error at position " + parser._Position + " in '" + parser._Source + "'");
			}
			return result;
		}

		private object ParseOr()
		{
			object left = ParseAnd();
			while (Accept("||"))
			{
				object right = ParseAnd();
				// Both operands are always parsed and evaluated, so false && x or true || x throws
				// for the undeclared x, where JScript stops at the left operand and gives false or
				// true.
				left = ToBoolean(left) ? left : right;
			}
			return left;
		}

		private object ParseAnd()
		{
			object left = ParseEquality();
			while (Accept("&&"))
			{
				object right = ParseEquality();
				left = ToBoolean(left) ? right : left;
			}
			return left;
		}

		private object ParseEquality()
		{
			object left = ParseRelational();
			while (true)
			{
				if (Accept("===")) left = StrictEquals(left, ParseRelational());
				else if (Accept("!==")) left = !StrictEquals(left, ParseRelational());
				else if (Accept("==")) left = LooseEquals(left, ParseRelational());
				else if (Accept("!=")) left = !LooseEquals(left, ParseRelational());
				else return left;
			}
		}

		private object ParseRelational()
		{
			object left = ParseAdditive();
			while (true)
			{
				string op = Accept("<=") ? "<=" : Accept(">=") ? ">=" : Accept("<") ? "<" : Accept(">") ? ">" : null;
				if (op == null)
				{
					return left;
				}
				object right = ParseAdditive();
				int comparison;
				if (left is string && right is string)
				{
					comparison = string.CompareOrdinal((string)left, (string)right);
				}
				else
				{
					double l = ToNumber(left), r = ToNumber(right);
					if (double.IsNaN(l) || double.IsNaN(r))
					{
						left = false;
						continue;
					}
					comparison = l.CompareTo(r);
				}
				left = op == "<" ? comparison < 0 : op == "<=" ? comparison <= 0 : op == ">" ? comparison > 0 : comparison >= 0;
			}
		}

		private object ParseAdditive()
		{
			object left = ParseMultiplicative();
			while (true)
			{
				if (Accept("+"))
				{
					object right = ParseMultiplicative();
					left = (left is string || right is string) ? (object)(ToText(left) + ToText(right)) : ToNumber(left) + ToNumber(right);
				}
				else if (Accept("-")) left = ToNumber(left) - ToNumber(ParseMultiplicative());
				else return left;
			}
		}

		private object ParseMultiplicative()
		{
			object left = ParseUnary();
			while (true)
			{
				if (Accept("*")) left = ToNumber(left) * ToNumber(ParseUnary());
				else if (Accept("/")) left = ToNumber(left) / ToNumber(ParseUnary());
				else if (Accept("%")) left = ToNumber(left) % ToNumber(ParseUnary());
				else return left;
			}
		}

		private object ParseUnary()
		{
			if (Accept("!")) return !ToBoolean(ParseUnary());
			if (Accept("-")) return -ToNumber(ParseUnary());
			if (Accept("+")) return ToNumber(ParseUnary());
			return ParsePrimary();
		}

		private object ParsePrimary()
		{
			SkipBlanks();
			if (_Position >= _Source.Length)
			{
				throw new JScriptException("Unexpected end of expression '" + _Source + "'");
			}
			char c = _Source[_Position];
			if (Accept("("))
			{
				object value = ParseOr();
				if (!Accept(")"))
				{
					throw new JScriptException("Expected ')' in '" + _Source + "'");
				}
				return value;
			}
			if (c == '"' || c == '\'')
			{
				return ParseString(c);
			}
			if (char.IsDigit(c) || c == '.')
			{
				int start = _Position;
				if (c == '0' && _Position + 1 < _Source.Length && char.ToLowerInvariant(_Source[_Position + 1]) == 'x')
				{
					_Position += 2;
					while (_Position < _Source.Length && Uri.IsHexDigit(_Source[_Position])) _Position++;
					return (double)Convert.ToInt64(_Source.Substring(start + 2, _Position - start - 2), 16);
				}
				while (_Position < _Source.Length && (char.IsDigit(_Source[_Position]) || _Source[_Position] == '.')) _Position++;
				if (_Position < _Source.Length && char.ToLowerInvariant(_Source[_Position]) == 'e')
				{
					_Position++;
					if (_Position < _Source.Length && (_Source[_Position] == '+' || _Source[_Position] == '-')) _Position++;
					while (_Position < _Source.Length && char.IsDigit(_Source[_Position])) _Position++;
				}
				return double.Parse(_Source.Substring(start, _Position - start), NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			if (char.IsLetter(c) || c == '_')
			{
				int start = _Position;
				while (_Position < _Source.Length && (char.IsLetterOrDigit(_Source[_Position]) || _Source[_Position] == '_')) _Position++;
				string word = _Source.Substring(start, _Position - start);
				switch (word)
				{
					case "true": return true;
					case "false": return false;
					case "null": return null;
					case "NaN": return double.NaN;
					case "Infinity": return double.PositiveInfinity;
				}
				throw new JScriptException("Variable '" + word + "' has not been declared");
			}
			throw new JScriptException("Unexpected character '" + c + "' in '" + _Source + "'");
		}

		private string ParseString(char quote)
		{
			StringBuilder text = new StringBuilder();
			_Position++;
			while (_Position < _Source.Length && _Source[_Position] != quote)
			{
				char c = _Source[_Position++];
				if (c == '\\' && _Position < _Source.Length)
				{
					c = _Source[_Position++];
					c = c == 'n' ? '\n' : c == 't' ? '\t' : c == 'r' ? '\r' : c;
				}
				text.Append(c);
			}
			if (_Position >= _Source.Length)
			{
				throw new JScriptException("Unterminated string constant in '" + _Source + "'");
			}
			_Position++;
			return text.ToString();
		}

		private void SkipBlanks()
		{
			while (_Position < _Source.Length && char.IsWhiteSpace(_Source[_Position])) _Position++;
		}

		private bool Accept(string token)
		{
			SkipBlanks();
			if (string.CompareOrdinal(_Source, _Position, token, 0, token.Length) != 0)
			{
				return false;
			}
			// a single '<', '>', '=', '!', '&', '|' must not swallow the first character of a longer operator
			if (token.Length == 1 && "<>=!&|".IndexOf(token[0]) >= 0 && _Position + 1 < _Source.Length && _Source[_Position + 1] == '=')
			{
				return false;
			}
			_Position += token.Length;
			return true;
		}

		private static bool StrictEquals(object left, object right)
		{
			if (left == null || right == null) return left == right;
			if (left is double && right is double) return (double)left == (double)right;
			return left.GetType() == right.GetType() && left.Equals(right);
		}

		private static bool LooseEquals(object left, object right)
		{
			if (left == null || right == null) return left == right;
			if (left is string && right is string) return (string)left == (string)right;
			return ToNumber(left) == ToNumber(right);
		}

		private static bool ToBoolean(object value)
		{
			if (value == null) return false;
			if (value is bool) return (bool)value;
			if (value is string) return ((string)value).Length > 0;
			double number = ToNumber(value);
			return number != 0 && !double.IsNaN(number);
		}

		private static double ToNumber(object value)
		{
			if (value == null) return 0;
			if (value is bool) return (bool)value ? 1 : 0;
			if (value is string)
			{
				string text = ((string)value).Trim();
				double number;
				if (text.Length == 0) return 0;
				return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : double.NaN;
			}
			return Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		private static string ToText(object value)
		{
			if (value == null) return "null";
			if (value is bool) return (bool)value ? "true" : "false";
			if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	public class JScriptException : Exception
	{
		public JScriptException(string message)
			: base(message)
		{
		}
	}
}
