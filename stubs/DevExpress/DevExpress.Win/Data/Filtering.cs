// Stand-in for DevExpress.Data.Filtering: the filter criteria language. Parse reads a filter string such as
// "[Qty] > 5 And Contains([Name], 'oak')" into operators that can be evaluated against a row, written back as a
// filter string, or turned into an MS SQL or Dynamic LINQ where clause.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    internal enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide, Modulo }
    internal enum GroupOperatorType { And, Or }
    internal enum UnaryOperatorType { Not, IsNull, Minus }
    public enum FilterCondition { Default, Contains, StartsWith, Like, Equals }
    public enum FindPanelParserKind { Default, And, Or, Exact, Custom }

    public abstract class CriteriaOperator
    {
        /// <summary>Reads a filter string; an empty string gives null. "?" stands for the next parameter.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) =>
            string.IsNullOrWhiteSpace(criteria) ? null : new CriteriaParser(criteria, parameters).ParseAll();

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? "";

        /// <summary>The value of this operator for a row (a boolean for conditions).</summary>
        internal abstract object Evaluate(object row);
        internal abstract string Text(Dialect dialect);
        internal static bool IsSql(Dialect dialect) => dialect == Dialect.MsSql || dialect == Dialect.DataSet;
        public override string ToString() => Text(Dialect.Criteria);

        /// <summary>True when the row meets this condition.</summary>
        internal bool Fit(object row) => Evaluate(row) is bool b && b;

        internal static readonly System.Reflection.MethodInfo FitMethod = typeof(CriteriaOperator).GetMethod(nameof(Fit), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    }

    internal enum Dialect { Criteria, MsSql, DynamicLinq, DataSet }

    internal class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }

        internal override object Evaluate(object row)
        {
            object value = row;
            foreach (var part in PropertyName.Split('.'))
            {
                if (value == null) return null;
                if (value is IDictionary<string, object> dict) { dict.TryGetValue(part, out value); continue; }
                var pd = TypeDescriptor.GetProperties(value).Find(part, true);
                value = pd?.GetValue(value);
            }
            return value is DBNull ? null : value;
        }

        internal override string Text(Dialect dialect) => dialect == Dialect.DynamicLinq ? PropertyName : "[" + PropertyName + "]";
    }

    internal class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; }
        internal override object Evaluate(object row) => Value;

        internal override string Text(Dialect dialect)
        {
            switch (Value)
            {
                case null: return "null";
                case string s:
                    return dialect == Dialect.DynamicLinq ? "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""
                        : (dialect == Dialect.MsSql ? "N'" : "'") + s.Replace("'", "''") + "'";
                case bool b: return dialect == Dialect.MsSql ? (b ? "1" : "0") : dialect == Dialect.Criteria ? (b ? "True" : "False") : (b ? "true" : "false");
                case DateTime d:
                    return dialect == Dialect.MsSql ? "'" + d.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'"
                        : dialect == Dialect.DynamicLinq ? $"DateTime({d.Year}, {d.Month}, {d.Day}, {d.Hour}, {d.Minute}, {d.Second})"
                        : dialect == Dialect.DataSet ? "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#"
                        : "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case Guid g: return dialect == Dialect.Criteria ? "{" + g + "}" : IsSql(dialect) ? "'" + g + "'" : "Guid(\"" + g + "\")";
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                case IFormattable f:
                    var text = f.ToString(null, CultureInfo.InvariantCulture);
                    return dialect == Dialect.Criteria && Value is decimal ? text + "m" : text;
                default: return Value.ToString();
            }
        }
    }

    internal class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public CriteriaOperator LeftOperand { get; }
        public CriteriaOperator RightOperand { get; }
        public BinaryOperatorType OperatorType { get; }

        internal override object Evaluate(object row)
        {
            var l = LeftOperand.Evaluate(row);
            var r = RightOperand.Evaluate(row);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return Values.Compare(l, r) == 0;
                case BinaryOperatorType.NotEqual: return Values.Compare(l, r) != 0;
                case BinaryOperatorType.Like: return l != null && r != null && Values.Like(l.ToString(), r.ToString());
            }
            if (l == null || r == null) return OperatorType <= BinaryOperatorType.Like ? (object)false : null;
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return Values.Compare(l, r) > 0;
                case BinaryOperatorType.Less: return Values.Compare(l, r) < 0;
                case BinaryOperatorType.LessOrEqual: return Values.Compare(l, r) <= 0;
                case BinaryOperatorType.GreaterOrEqual: return Values.Compare(l, r) >= 0;
                case BinaryOperatorType.Plus:
                    if (l is string || r is string) return l.ToString() + r;
                    return Values.Number(l) + Values.Number(r);
                case BinaryOperatorType.Minus: return Values.Number(l) - Values.Number(r);
                case BinaryOperatorType.Multiply: return Values.Number(l) * Values.Number(r);
                case BinaryOperatorType.Divide: return Values.Number(l) / Values.Number(r);
                default: return Values.Number(l) % Values.Number(r);
            }
        }

        static readonly string[] CriteriaSymbols = { "=", "<>", ">", "<", "<=", ">=", "Like", "+", "-", "*", "/", "%" };
        static readonly string[] LinqSymbols = { "==", "!=", ">", "<", "<=", ">=", "", "+", "-", "*", "/", "%" };

        internal override string Text(Dialect dialect)
        {
            var l = LeftOperand.Text(dialect);
            var r = RightOperand.Text(dialect);
            if (dialect == Dialect.DynamicLinq && OperatorType == BinaryOperatorType.Like)
                return $"{l}.Contains({RightOperand.Text(dialect).Replace("%", "")})";
            if (IsSql(dialect) && RightOperand is OperandValue v && v.Value == null && OperatorType <= BinaryOperatorType.NotEqual)
                return $"({l} is {(OperatorType == BinaryOperatorType.Equal ? "" : "not ")}null)";
            var symbol = dialect == Dialect.DynamicLinq ? LinqSymbols[(int)OperatorType] : IsSql(dialect) && OperatorType == BinaryOperatorType.Like ? "like" : CriteriaSymbols[(int)OperatorType];
            return $"({l} {symbol} {r})";
        }
    }

    internal class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands.Where(o => !ReferenceEquals(o, null)).ToList(); }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }

        internal override object Evaluate(object row) =>
            OperatorType == GroupOperatorType.And ? Operands.All(o => o.Fit(row)) : Operands.Any(o => o.Fit(row));

        internal override string Text(Dialect dialect)
        {
            var word = dialect == Dialect.Criteria ? (OperatorType == GroupOperatorType.And ? " And " : " Or ") : IsSql(dialect) ? (OperatorType == GroupOperatorType.And ? " and " : " or ") : (OperatorType == GroupOperatorType.And ? " AND " : " OR ");
            return "(" + string.Join(word, Operands.Select(o => o.Text(dialect))) + ")";
        }
    }

    internal class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperatorType OperatorType { get; }
        public CriteriaOperator Operand { get; }

        internal override object Evaluate(object row)
        {
            var v = Operand.Evaluate(row);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !(v is bool b && b);
                case UnaryOperatorType.IsNull: return v == null;
                default: return v == null ? null : (object)(-Values.Number(v));
            }
        }

        internal override string Text(Dialect dialect)
        {
            var o = Operand.Text(dialect);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return dialect == Dialect.Criteria ? "Not " + o : IsSql(dialect) ? "not (" + o + ")" : "!(" + o + ")";
                case UnaryOperatorType.IsNull: return dialect == Dialect.Criteria ? o + " Is Null" : IsSql(dialect) ? "(" + o + " is null)" : "(" + o + " == null)";
                default: return "-" + o;
            }
        }
    }

    internal class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands) { LeftOperand = left; Operands = operands.ToList(); }
        public InOperator(string propertyName, IEnumerable values) : this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v))) { }
        public CriteriaOperator LeftOperand { get; }
        public List<CriteriaOperator> Operands { get; }

        internal override object Evaluate(object row)
        {
            var l = LeftOperand.Evaluate(row);
            return Operands.Any(o => Values.Compare(l, o.Evaluate(row)) == 0);
        }

        internal override string Text(Dialect dialect)
        {
            var l = LeftOperand.Text(dialect);
            if (dialect == Dialect.DynamicLinq) return "(" + string.Join(" OR ", Operands.Select(o => l + " == " + o.Text(dialect))) + ")";
            return $"{(IsSql(dialect) ? "(" : "")}{l} {(IsSql(dialect) ? "in" : "In")} ({string.Join(", ", Operands.Select(o => o.Text(dialect)))}){(IsSql(dialect) ? ")" : "")}";
        }
    }

    internal class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator test, CriteriaOperator begin, CriteriaOperator end) { TestExpression = test; BeginExpression = begin; EndExpression = end; }
        public CriteriaOperator TestExpression { get; }
        public CriteriaOperator BeginExpression { get; }
        public CriteriaOperator EndExpression { get; }

        internal override object Evaluate(object row)
        {
            var v = TestExpression.Evaluate(row);
            return v != null && Values.Compare(v, BeginExpression.Evaluate(row)) >= 0 && Values.Compare(v, EndExpression.Evaluate(row)) <= 0;
        }

        internal override string Text(Dialect dialect)
        {
            var t = TestExpression.Text(dialect); var b = BeginExpression.Text(dialect); var e = EndExpression.Text(dialect);
            return dialect == Dialect.Criteria ? $"{t} Between({b}, {e})" : dialect == Dialect.MsSql ? $"({t} between {b} and {e})" : dialect == Dialect.DataSet ? $"({t} >= {b} and {t} <= {e})" : $"({t} >= {b} AND {t} <= {e})";
        }
    }

    /// <summary>A function call such as Contains([Name], 'oak'), IsNullOrEmpty([Code]) or Len([Code]).</summary>
    internal class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(string name, params CriteriaOperator[] operands) { Name = name; Operands = operands.ToList(); }
        public string Name { get; }
        public List<CriteriaOperator> Operands { get; }

        internal override object Evaluate(object row)
        {
            var a = Operands.Select(o => o.Evaluate(row)).ToArray();
            string S(int i) => a.Length > i ? a[i]?.ToString() : null;
            switch (Name.ToLowerInvariant())
            {
                case "contains": return S(0) != null && S(1) != null && S(0).Contains(S(1));
                case "startswith": return S(0) != null && S(1) != null && S(0).StartsWith(S(1), StringComparison.Ordinal);
                case "endswith": return S(0) != null && S(1) != null && S(0).EndsWith(S(1), StringComparison.Ordinal);
                case "isnullorempty": return string.IsNullOrEmpty(S(0));
                case "isnull": return a.Length > 1 ? a[0] ?? a[1] : (object)(a[0] == null);
                case "len": return S(0)?.Length;
                case "upper": return S(0)?.ToUpper();
                case "lower": return S(0)?.ToLower();
                case "trim": return S(0)?.Trim();
                case "tostr": return S(0);
                case "concat": return string.Concat(a);
                case "substring": return S(0) == null ? null : a.Length > 2 ? S(0).Substring(Convert.ToInt32(a[1]), Convert.ToInt32(a[2])) : S(0).Substring(Convert.ToInt32(a[1]));
                case "iif":
                    for (var i = 0; i + 1 < a.Length; i += 2) if (a[i] is bool b && b) return a[i + 1];
                    return a.Length % 2 == 1 ? a[a.Length - 1] : null;
                case "abs": return a[0] == null ? null : (object)Math.Abs(Values.Number(a[0]));
                case "round": return a[0] == null ? null : (object)Math.Round(Values.Number(a[0]), a.Length > 1 ? Convert.ToInt32(a[1]) : 0);
                default: throw new NotSupportedException("Criteria function " + Name);
            }
        }

        internal override string Text(Dialect dialect)
        {
            var a = Operands.Select(o => o.Text(dialect)).ToArray();
            if (dialect == Dialect.Criteria) return Name + "(" + string.Join(", ", a) + ")";
            var name = Name.ToLowerInvariant();
            string LikeValue(string prefix, string suffix) =>
                Operands.Count > 1 && Operands[1] is OperandValue v && v.Value is string s
                    ? (dialect == Dialect.MsSql ? "N'" : "'") + prefix + s.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]") + suffix + "'"
                    : (prefix == "" ? "" : "'%' + ") + a[1] + (suffix == "" ? "" : " + '%'");
            if (IsSql(dialect))
                switch (name)
                {
                    case "contains": return $"({a[0]} like {LikeValue("%", "%")})";
                    case "startswith": return $"({a[0]} like {LikeValue("", "%")})";
                    case "endswith": return $"({a[0]} like {LikeValue("%", "")})";
                    case "isnullorempty": return $"({a[0]} is null or len({a[0]}) = 0)";
                    case "isnull": return a.Length > 1 ? $"isnull({a[0]}, {a[1]})" : $"({a[0]} is null)";
                    case "tostr": return dialect == Dialect.MsSql ? $"cast({a[0]} as nvarchar(max))" : $"convert({a[0]}, 'System.String')";
                    case "concat": return "(" + string.Join(" + ", a) + ")";
                    case "iif": return dialect == Dialect.MsSql ? $"(case when {a[0]} then {a[1]} else {a[2]} end)" : $"iif({a[0]}, {a[1]}, {a[2]})";
                    default: return (name == "trim" && dialect == Dialect.MsSql ? "ltrim(rtrim" : name) + "(" + string.Join(", ", a) + (name == "trim" && dialect == Dialect.MsSql ? "))" : ")");
                }
            switch (name)
            {
                case "contains": return $"{a[0]}.Contains({a[1]})";
                case "startswith": return $"{a[0]}.StartsWith({a[1]})";
                case "endswith": return $"{a[0]}.EndsWith({a[1]})";
                case "isnullorempty": return $"String.IsNullOrEmpty({a[0]})";
                case "isnull": return a.Length > 1 ? $"({a[0]} ?? {a[1]})" : $"({a[0]} == null)";
                case "len": return $"{a[0]}.Length";
                case "upper": return $"{a[0]}.ToUpper()";
                case "lower": return $"{a[0]}.ToLower()";
                case "trim": return $"{a[0]}.Trim()";
                case "tostr": return $"{a[0]}.ToString()";
                case "iif": return $"iif({a[0]}, {a[1]}, {a[2]})";
                default: return Name + "(" + string.Join(", ", a) + ")";
            }
        }
    }

    /// <summary>Writes criteria as the where clause of another query language.</summary>
    public static class CriteriaToWhereClauseHelper
    {
        public static string GetMsSqlWhere(CriteriaOperator criteria) => criteria?.Text(Dialect.MsSql) ?? "";
        public static string GetDynamicLinqWhere(CriteriaOperator criteria) => criteria?.Text(Dialect.DynamicLinq) ?? "";
        /// <summary>The criteria as a DataView row filter.</summary>
        public static string GetDataSetWhere(CriteriaOperator criteria) => criteria?.Text(Dialect.DataSet) ?? "";
    }

    /// <summary>Evaluates criteria against objects described by the given properties (null criteria fit every object).</summary>
    public class ExpressionEvaluator
    {
        readonly CriteriaOperator criteria;
        /// <summary>
        /// The properties argument is ignored in this stub, which reads values from each object
        /// through TypeDescriptor or as dictionary keys; DevExpress reads them through the property
        /// descriptors it is given.
        /// </summary>
        public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria) { this.criteria = criteria; }
        public bool Fit(object theObject) => ReferenceEquals(criteria, null) || criteria.Fit(theObject);
    }

    /// <summary>Comparison and arithmetic on the values of rows and criteria constants.</summary>
    internal static class Values
    {
        static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;

        internal static decimal Number(object v) => v is Enum e ? Convert.ToDecimal(Convert.ToInt64(e)) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        /// <summary>Compares two values; numbers and enums by value, dates by time, other values as text.</summary>
        internal static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
            if (a is Enum && b is string sb) return string.CompareOrdinal(a.ToString(), sb);
            if (b is Enum && a is string sa) return string.CompareOrdinal(sa, b.ToString());
            if ((IsNumber(a) || a is Enum) && (IsNumber(b) || b is Enum)) return Number(a).CompareTo(Number(b));
            if ((IsNumber(a) && b is string) || (a is string && IsNumber(b)))
                if (decimal.TryParse(a.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var da) && decimal.TryParse(b.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var db)) return da.CompareTo(db);
            if (a is DateTime ta && b is DateTime tb) return ta.CompareTo(tb);
            if (a is bool ba && b is bool bb) return ba.CompareTo(bb);
            if (a is Guid || b is Guid) return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        /// <summary>SQL LIKE: % is any text, _ any one character.</summary>
        internal static bool Like(string value, string pattern) =>
            Regex.IsMatch(value, "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.Singleline);
    }

    /// <summary>Recursive-descent reader of the criteria language (Or, And, Not, comparisons, +-, */%, operands).</summary>
    internal sealed class CriteriaParser
    {
        readonly string text; readonly object[] parameters; int pos, parameterIndex;

        internal CriteriaParser(string text, object[] parameters) { this.text = text; this.parameters = parameters ?? new object[0]; }

        internal CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            SkipSpace();
            if (pos < text.Length) throw Error("Unexpected '" + text.Substring(pos) + "'");
            return result;
        }

        Exception Error(string message) => new CriteriaParserException(message + " in criteria: " + text);

        void SkipSpace() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

        bool Symbol(string s)
        {
            SkipSpace();
            if (string.CompareOrdinal(text, pos, s, 0, s.Length) != 0) return false;
            pos += s.Length;
            return true;
        }

        bool Word(string w)
        {
            SkipSpace();
            if (pos + w.Length > text.Length || string.Compare(text, pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (pos + w.Length < text.Length && (char.IsLetterOrDigit(text[pos + w.Length]) || text[pos + w.Length] == '_')) return false;
            pos += w.Length;
            return true;
        }

        void Expect(string s) { if (!Symbol(s)) throw Error("Expected '" + s + "'"); }

        CriteriaOperator ParseOr()
        {
            var items = new List<CriteriaOperator> { ParseAnd() };
            while (Word("Or") || Symbol("||")) items.Add(ParseAnd());
            return items.Count == 1 ? items[0] : new GroupOperator(GroupOperatorType.Or, items.ToArray());
        }

        CriteriaOperator ParseAnd()
        {
            var items = new List<CriteriaOperator> { ParseNot() };
            while (Word("And") || Symbol("&&")) items.Add(ParseNot());
            return items.Count == 1 ? items[0] : new GroupOperator(GroupOperatorType.And, items.ToArray());
        }

        CriteriaOperator ParseNot()
        {
            var start = pos;
            if (Word("Not") || (Symbol("!") && !Symbol("="))) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            pos = start;
            return ParseComparison();
        }

        CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            var start = pos;
            if (Word("Is"))
            {
                var not = Word("Not");
                if (!Word("Null")) throw Error("Expected 'Null'");
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull;
            }
            if (Word("In"))
            {
                Expect("(");
                var items = new List<CriteriaOperator>();
                if (!Symbol(")")) { do items.Add(ParseAdditive()); while (Symbol(",")); Expect(")"); }
                return new InOperator(left, items);
            }
            if (Word("Between"))
            {
                Expect("(");
                var begin = ParseAdditive(); Expect(",");
                var end = ParseAdditive(); Expect(")");
                return new BetweenOperator(left, begin, end);
            }
            if (Word("Like")) return new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
            var ops = new[] { ("==", BinaryOperatorType.Equal), ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), (">=", BinaryOperatorType.GreaterOrEqual),
                ("<=", BinaryOperatorType.LessOrEqual), ("=", BinaryOperatorType.Equal), (">", BinaryOperatorType.Greater), ("<", BinaryOperatorType.Less) };
            foreach (var (symbol, type) in ops)
                if (Symbol(symbol)) return new BinaryOperator(left, ParseAdditive(), type);
            pos = start;
            return left;
        }

        CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                if (Symbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (Symbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }

        CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                if (Symbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (Symbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else if (Symbol("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
                else return left;
            }
        }

        CriteriaOperator ParseUnary()
        {
            if (Symbol("-")) return new UnaryOperator(UnaryOperatorType.Minus, ParseUnary());
            return ParsePrimary();
        }

        CriteriaOperator ParsePrimary()
        {
            SkipSpace();
            if (pos >= text.Length) throw Error("Unexpected end");
            var c = text[pos];
            if (c == '(') { pos++; var inner = ParseOr(); Expect(")"); return inner; }
            if (c == '[')
            {
                var end = text.IndexOf(']', pos);
                if (end < 0) throw Error("Expected ']'");
                var name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                pos++;
                while (true)
                {
                    if (pos >= text.Length) throw Error("Unterminated string");
                    if (text[pos] == '\'') { if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; break; }
                    sb.Append(text[pos++]);
                }
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                var end = text.IndexOf('#', pos + 1);
                if (end < 0) throw Error("Expected '#'");
                var date = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture);
                pos = end + 1;
                return new OperandValue(date);
            }
            if (c == '{')
            {
                var end = text.IndexOf('}', pos);
                var guid = Guid.Parse(text.Substring(pos + 1, end - pos - 1));
                pos = end + 1;
                return new OperandValue(guid);
            }
            if (c == '?') { pos++; return new OperandValue(parameterIndex < parameters.Length ? parameters[parameterIndex++] : null); }
            if (char.IsDigit(c) || c == '.') return ParseNumber();
            if (char.IsLetter(c) || c == '_' || c == '^')
            {
                var start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.' || text[pos] == '^')) pos++;
                var name = text.Substring(start, pos - start);
                if (name.Equals("True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (name.Equals("False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (name.Equals("Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (Symbol("("))
                {
                    var args = new List<CriteriaOperator>();
                    if (!Symbol(")")) { do args.Add(ParseOr()); while (Symbol(",")); Expect(")"); }
                    return new FunctionOperator(name, args.ToArray());
                }
                return new OperandProperty(name);
            }
            throw Error("Unexpected '" + c + "'");
        }

        CriteriaOperator ParseNumber()
        {
            var start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            var number = text.Substring(start, pos - start);
            var suffix = pos < text.Length ? char.ToLowerInvariant(text[pos]) : ' ';
            if ("mdfl".IndexOf(suffix) >= 0 && (pos + 1 >= text.Length || !char.IsLetterOrDigit(text[pos + 1]))) pos++;
            if (suffix == 'm') return new OperandValue(decimal.Parse(number, CultureInfo.InvariantCulture));
            if (suffix == 'd' || suffix == 'f' || number.Contains(".")) return new OperandValue(double.Parse(number, CultureInfo.InvariantCulture));
            if (suffix == 'l') return new OperandValue(long.Parse(number, CultureInfo.InvariantCulture));
            return int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? new OperandValue(i) : new OperandValue(long.Parse(number, CultureInfo.InvariantCulture));
        }
    }

    internal class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>
    /// Holds fewer clause kinds than DevExpress, which also defines kinds such as BeginsWith,
    /// Between and AnyOf.
    /// </summary>
    public enum ClauseType { Equals, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual, Contains, EndsWith, Like, NotLike, IsNull, IsNotNull }
    public enum GroupType { And, Or, NotAnd, NotOr }
}

namespace DevExpress.Data.Linq
{
    /// <summary>Turns criteria into LINQ; the stand-in evaluates the criteria against each item in memory.</summary>
    public interface ICriteriaToExpressionConverter { }
    public class CriteriaToEFExpressionConverter : ICriteriaToExpressionConverter { }
}

namespace DevExpress.Data.Linq.Helpers
{
    using System.Linq.Expressions;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Linq;

    public static class CriteriaToQueryableExtender
    {
        /// <summary>The items of the query that meet the criteria (all of them for null criteria).</summary>
        public static IQueryable AppendWhere(this IQueryable source, ICriteriaToExpressionConverter converter, CriteriaOperator criteria)
        {
            // The converter argument is ignored in this stub. DevExpress translates the criteria
            // into an expression over the element's members. This stub instead builds a
            // Queryable.Where whose lambda calls the criteria's Fit method on each item, cast to
            // object, so the provider receives a method call on a constant instead of member
            // comparisons.
            if (ReferenceEquals(criteria, null)) return source;
            var item = Expression.Parameter(source.ElementType, "item");
            var fit = Expression.Call(Expression.Constant(criteria), CriteriaOperator.FitMethod, Expression.Convert(item, typeof(object)));
            var where = Expression.Call(typeof(Queryable), nameof(Queryable.Where), new[] { source.ElementType }, source.Expression, Expression.Quote(Expression.Lambda(fit, item)));
            return source.Provider.CreateQuery(where);
        }
    }
}
