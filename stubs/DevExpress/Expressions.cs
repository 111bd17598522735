// Stand-in for the DevExpress expression language, reduced to what the layouts use: [Field], ?Param,
// numbers, 'text', True/False, + - * /, comparisons, Iif(c, a, b), parentheses and Sum(expr).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    internal static class ExpressionEngine
    {
        private static readonly ConcurrentDictionary<string, Func<Scope, object>> Compiled = new ConcurrentDictionary<string, Func<Scope, object>>();

        internal static object Evaluate(string expression, Scope scope)
        {
            return Compiled.GetOrAdd(expression, text => new Parser(text).Parse())(scope);
        }

        /// <summary>A calculated field of that name, else that member of the current row or a row further out.</summary>
        internal static object Field(string name, Scope scope)
        {
            var field = scope.Report.CalculatedFields.FirstOrDefault(f => f.Name == name);
            if (field != null)
            {
                return Evaluate(field.Expression, scope);
            }
            if (scope.Row is null)
            {
                return null;
            }
            return scope.Row.TryGet(name, out var value) ? value : throw new InvalidOperationException($"No field [{name}] in the current row.");
        }

        internal static bool ToBool(object value)
        {
            switch (value)
            {
                case null:
                    return false;
                case bool flag:
                    return flag;
                case string text:
                    return bool.TryParse(text, out var parsed) && parsed;
                default:
                    return Convert.ToDouble(value) != 0;
            }
        }

        private static bool IsNumber(object value)
        {
            return value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal;
        }

        private static object Arithmetic(char op, object left, object right)
        {
            if (op == '+' && (left is string || right is string))
            {
                return Convert.ToString(left, CultureInfo.CurrentCulture) + Convert.ToString(right, CultureInfo.CurrentCulture);
            }
            if (left is decimal || right is decimal)
            {
                decimal x = Convert.ToDecimal(left), y = Convert.ToDecimal(right);
                return op == '+' ? x + y : op == '-' ? x - y : op == '*' ? x * y : x / y;
            }
            if (!(left is float || left is double || right is float || right is double) && op != '/')
            {
                long x = Convert.ToInt64(left), y = Convert.ToInt64(right);
                return op == '+' ? x + y : op == '-' ? x - y : x * y;
            }
            double a = Convert.ToDouble(left), b = Convert.ToDouble(right);
            return op == '+' ? a + b : op == '-' ? a - b : op == '*' ? a * b : a / b;
        }

        private static bool Compare(string op, object left, object right)
        {
            int? order = null;
            if (IsNumber(left) && IsNumber(right))
            {
                order = Convert.ToDouble(left).CompareTo(Convert.ToDouble(right));
            }
            else if (left is string || right is string)
            {
                order = left is null || right is null ? (int?)null : string.CompareOrdinal(left.ToString(), right.ToString());
            }
            else if (left is IComparable comparable && right != null && left.GetType() == right.GetType())
            {
                order = comparable.CompareTo(right);
            }
            var equal = order == 0 || (left is null && right is null);
            switch (op)
            {
                case "=":
                case "==":
                    return equal;
                case "!=":
                case "<>":
                    return !equal;
                case "<":
                    return order < 0;
                case ">":
                    return order > 0;
                case "<=":
                    return order <= 0;
                default:
                    return order >= 0;
            }
        }

        private sealed class Parser
        {
            private static readonly string[] Comparisons = { "==", "!=", "<>", "<=", ">=", "=", "<", ">" };
            private readonly string text;
            private int position;

            internal Parser(string text)
            {
                this.text = text;
            }

            internal Func<Scope, object> Parse()
            {
                var expression = ParseComparison();
                SkipSpace();
                if (position < text.Length)
                {
                    throw Error();
                }
                return expression;
            }

            private Func<Scope, object> ParseComparison()
            {
                var left = ParseSum();
                foreach (var op in Comparisons)
                {
                    if (Accept(op))
                    {
                        var right = ParseSum();
                        return scope => Compare(op, left(scope), right(scope));
                    }
                }
                return left;
            }

            private Func<Scope, object> ParseSum()
            {
                var left = ParseProduct();
                while (Accept("+") || Accept("-"))
                {
                    var op = text[position - 1];
                    var inner = left;
                    var right = ParseProduct();
                    left = scope => Arithmetic(op, inner(scope), right(scope));
                }
                return left;
            }

            private Func<Scope, object> ParseProduct()
            {
                var left = ParseUnary();
                while (Accept("*") || Accept("/"))
                {
                    var op = text[position - 1];
                    var inner = left;
                    var right = ParseUnary();
                    left = scope => Arithmetic(op, inner(scope), right(scope));
                }
                return left;
            }

            private Func<Scope, object> ParseUnary()
            {
                if (Accept("-"))
                {
                    var operand = ParseUnary();
                    return scope => Arithmetic('-', 0, operand(scope));
                }
                return ParsePrimary();
            }

            private Func<Scope, object> ParsePrimary()
            {
                SkipSpace();
                if (Accept("("))
                {
                    var inner = ParseComparison();
                    Expect(")");
                    return inner;
                }
                if (Accept("["))
                {
                    var name = ReadUntil(']');
                    return scope => Field(name, scope);
                }
                if (Accept("'"))
                {
                    var literal = ReadUntil('\'');
                    return scope => literal;
                }
                if (Accept("?"))
                {
                    var name = ReadWord();
                    return scope => (scope.Report.Parameters[name] ?? throw new InvalidOperationException($"No parameter ?{name}.")).Value;
                }
                // Number literals are plain digits and dots only. A type suffix such as the
                // decimal m that DevExpress criteria accept is not read, and parsing stops there
                // with a FormatException.
                if (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
                {
                    var start = position;
                    while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
                    {
                        position++;
                    }
                    var number = text.Substring(start, position - start);
                    object value = number.Contains(".") ? double.Parse(number, CultureInfo.InvariantCulture) : (object)int.Parse(number, CultureInfo.InvariantCulture);
                    return scope => value;
                }
                var word = ReadWord();
                switch (word.ToLowerInvariant())
                {
                    case "true":
                        return scope => true;
                    case "false":
                        return scope => false;
                    // Takes exactly one condition and two results. DevExpress Iif also accepts
                    // further condition and result pairs before the final default.
                    case "iif":
                        Expect("(");
                        var condition = ParseComparison();
                        Expect(",");
                        var whenTrue = ParseComparison();
                        Expect(",");
                        var whenFalse = ParseComparison();
                        Expect(")");
                        return scope => ToBool(condition(scope)) ? whenTrue(scope) : whenFalse(scope);
                    case "sum":
                        Expect("(");
                        var term = ParseComparison();
                        Expect(")");
                        return scope => scope.Rows.Aggregate((object)0, (total, row) => Arithmetic('+', total, term(new Scope(scope.Report, row, scope.Rows))));
                    default:
                        // Any other word gives a FormatException here. This includes And, Or, Not
                        // and every other function, although the DevExpress criteria language
                        // supports them.
                        throw Error();
                }
            }

            private string ReadWord()
            {
                var start = position;
                while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
                {
                    position++;
                }
                return text.Substring(start, position - start);
            }

            private string ReadUntil(char end)
            {
                var stop = text.IndexOf(end, position);
                if (stop < 0)
                {
                    throw Error();
                }
                var result = text.Substring(position, stop - position);
                position = stop + 1;
                return result;
            }

            private void SkipSpace()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position]))
                {
                    position++;
                }
            }

            private bool Accept(string token)
            {
                SkipSpace();
                if (string.CompareOrdinal(text, position, token, 0, token.Length) != 0)
                {
                    return false;
                }
                position += token.Length;
                return true;
            }

            private void Expect(string token)
            {
                if (!Accept(token))
                {
                    throw Error();
                }
            }

            private Exception Error()
            {
                return new FormatException($"Unsupported expression '{text}' at position {position}.");
            }
        }
    }
}
