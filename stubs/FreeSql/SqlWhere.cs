// Stand-in for FreeSql: turns the conditions the program writes as lambdas into a T-SQL WHERE clause with parameters.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FreeSql
{
    internal class SqlWhere
    {
        private readonly List<string> _parts = new List<string>();

        internal Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        internal bool IsEmpty => _parts.Count == 0;

        internal void Add(LambdaExpression lambda) => _parts.Add(Translate(lambda.Body, lambda.Parameters[0]));

        internal void AddEquals(string column, object value) => _parts.Add(EntityMap.Quote(column) + " = " + AddParameter(value));

        internal string Sql => IsEmpty ? string.Empty : " WHERE " + string.Join(" AND ", _parts);

        internal string AddParameter(object value)
        {
            var name = "@w" + Parameters.Count;
            Parameters[name] = value;
            return name;
        }

        private string Translate(Expression node, ParameterExpression row)
        {
            switch (node.NodeType)
            {
                case ExpressionType.AndAlso:
                case ExpressionType.OrElse:
                    var logical = (BinaryExpression)node;
                    return "(" + Translate(logical.Left, row) + (node.NodeType == ExpressionType.AndAlso ? " AND " : " OR ") + Translate(logical.Right, row) + ")";
                case ExpressionType.Not:
                    return "NOT (" + Translate(((UnaryExpression)node).Operand, row) + ")";
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                    return Compare((BinaryExpression)node, row);
                default:
                    if (node.Type == typeof(bool) && UsesRow(node, row))
                        return Operand(node, row) + " = 1";
                    // Any other node throws here, such as a string Contains call, which FreeSql
                    // translates into SQL (Contains into LIKE).
                    throw new NotSupportedException("Condition not supported: " + node);
            }
        }

        private string Compare(BinaryExpression node, ParameterExpression row)
        {
            var left = Operand(node.Left, row);
            var right = Operand(node.Right, row);
            if (right == null || left == null)
            {
                var column = left ?? right;
                return column + (node.NodeType == ExpressionType.Equal ? " IS NULL" : " IS NOT NULL");
            }
            string op;
            switch (node.NodeType)
            {
                case ExpressionType.Equal: op = " = "; break;
                case ExpressionType.NotEqual: op = " <> "; break;
                case ExpressionType.LessThan: op = " < "; break;
                case ExpressionType.LessThanOrEqual: op = " <= "; break;
                case ExpressionType.GreaterThan: op = " > "; break;
                default: op = " >= "; break;
            }
            return left + op + right;
        }

        /// <summary>A member of the row is its column; anything else is computed now and sent as a parameter (null gives null).</summary>
        private string Operand(Expression node, ParameterExpression row)
        {
            while (node.NodeType == ExpressionType.Convert)
                node = ((UnaryExpression)node).Operand;
            if (node is MemberExpression member && member.Expression == row)
                return EntityMap.Quote(member.Member.Name);
            var value = Expression.Lambda(node).Compile().DynamicInvoke();
            return value == null ? null : AddParameter(value);
        }

        private static bool UsesRow(Expression node, ParameterExpression row)
        {
            while (node.NodeType == ExpressionType.Convert)
                node = ((UnaryExpression)node).Operand;
            return node is MemberExpression member && member.Expression == row;
        }
    }
}
