/*
 * Builds WHERE-clause text from typed conditions. Factory methods create either a leaf node
 * holding a column, an operator and its values, or a node holding raw text; missing input yields
 * the invalid node, whose text matches no row. The & and | operators combine nodes in place. The
 * left node keeps copies of both operands plus a connector, and the right chain is appended to its
 * NextSibling chain. Rendering walks the copies, parenthesising each side, and writes values as
 * inline literals, with dates in SQL Server or Oracle form.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 查询条件表达式。条件以 NextSibling 串成链，&amp; 与 | 把右边的链接到左边链的末尾；
    /// 文本中的值写成带引号的 SQL 字面量。
    /// </summary>
    public class Expression
    {
        /// <summary>
        /// 无效表达式的文本，作为条件时不匹配任何行
        /// </summary>
        public static readonly string InvalidExpression = "1 <> 1";

        /// <summary>
        /// True for every row, so a default node can be combined with further conditions without
        /// changing their result.
        /// </summary>
        private static readonly string DefaultExpression = "1 = 1";
        /// <summary>
        /// This and the next constant describe the same date layout, one in .NET pattern letters
        /// and one in Oracle's. Text written with the first is therefore parsed back correctly by
        /// to_date using the second.
        /// </summary>
        private const string OracleDotNetDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const string OracleDefaultDateTimeFormat = "yyyy-mm-dd hh24:mi:ss";

        /// <summary>
        /// Read only when _operator is null, that is, for nodes built from raw text, including
        /// CreateDefault and CreateInvalid.
        /// </summary>
        private string _text;
        private string _operator;
        private string _columnName;
        /// <summary>
        /// Holds one value for comparisons and LIKE, two for BETWEEN (start then end), the whole
        /// list for IN and NOT IN, and none for IS NULL.
        /// </summary>
        private ArrayList _currentValues = new ArrayList();
        /// <summary>
        /// Set only by Combine. Rendering does not follow this chain; it uses _left and _right
        /// instead.
        /// </summary>
        private Expression _nextSibling;

        // A combined expression keeps copies of both operands as they were when combined, so its
        // text can be rendered again for another dialect.
        private Expression _left;
        private Expression _right;
        /// <summary>
        /// Non-null marks a combined node. Both Render and IsValid test it.
        /// </summary>
        private string _connector;

        /// <summary>
        /// 以条件文本创建表达式，空文本得到无效表达式
        /// </summary>
        public Expression(string expression)
        {
            // Null or empty text is replaced by the invalid text. Any node whose text equals
            // InvalidExpression, whether passed here or made by CreateInvalid, reports IsValid
            // false.
            _text = string.IsNullOrEmpty(expression) ? InvalidExpression : expression;
        }

        /// <summary>
        /// Values are stored as given. Checks for a missing column or value are done by the public
        /// factories before they call this.
        /// </summary>
        private Expression(string columnName, string op, params object[] values)
        {
            _columnName = columnName;
            _operator = op;
            _currentValues.AddRange(values);
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid
        {
            // Column-based leaves have null _text, which differs from InvalidExpression, so they
            // count as valid. Only uncombined raw-text nodes holding exactly the invalid text are
            // invalid.
            get { return _connector != null || _text != InvalidExpression; }
        }

        /// <summary>
        /// 整条链的条件文本
        /// </summary>
        public string CombinedExpression
        {
            // Renders with SQL Server dates and no to_date wrapping. On a combined node this
            // covers both operands.
            get { return Render(this, DateTimeFormat(), null); }
        }

        /// <summary>
        /// 本节点的条件文本
        /// </summary>
        public string CurrentExpression
        {
            // On a combined node this still shows only the node's own original condition, because
            // Combine leaves _operator, _columnName, _text and the values untouched.
            get { return RenderCurrent(this, DateTimeFormat(), null); }
        }

        /// <summary>
        /// 本节点的列名，无效时为 null
        /// </summary>
        public string CurrentColumn
        {
            get { return _columnName; }
        }

        /// <summary>
        /// 本节点的值
        /// </summary>
        public IList CurrentValues
        {
            // Returns the field itself, not a copy. The copies made in Combine share this list
            // through MemberwiseClone, so edits made through it also change how combined nodes
            // render.
            get { return _currentValues; }
        }

        /// <summary>
        /// 链中的下一个表达式
        /// </summary>
        public Expression NextSibling
        {
            // From a combined node, this chain visits the left operands and then the right ones,
            // with the connectors dropped.
            get { return _nextSibling; }
        }

        /// <summary>
        /// 创建恒真的默认表达式
        /// </summary>
        public static Expression CreateDefault()
        {
            return new Expression(DefaultExpression);
        }

        /// <summary>
        /// 创建无效表达式
        /// </summary>
        public static Expression CreateInvalid()
        {
            return new Expression(InvalidExpression);
        }

        /// <summary>
        /// 列 = 值
        /// </summary>
        public static Expression Equal(string columnName, object columnValue)
        {
            // A null value gives the invalid node, not an IS NULL test. IsNull covers that case.
            return BuildExpression("=", columnName, columnValue);
        }

        /// <summary>
        /// 列 &lt;&gt; 值
        /// </summary>
        public static Expression NotEqual(string columnName, object columnValue)
        {
            return BuildExpression("<>", columnName, columnValue);
        }

        /// <summary>
        /// 列 &gt; 值
        /// </summary>
        public static Expression Greater(string columnName, object columnValue)
        {
            return BuildExpression(">", columnName, columnValue);
        }

        /// <summary>
        /// 列 &gt;= 值
        /// </summary>
        public static Expression GreaterEqual(string columnName, object columnValue)
        {
            return BuildExpression(">=", columnName, columnValue);
        }

        /// <summary>
        /// 列 &lt; 值
        /// </summary>
        public static Expression Less(string columnName, object columnValue)
        {
            return BuildExpression("<", columnName, columnValue);
        }

        /// <summary>
        /// 列 &lt;= 值
        /// </summary>
        public static Expression LessEqual(string columnName, object columnValue)
        {
            return BuildExpression("<=", columnName, columnValue);
        }

        /// <summary>
        /// 列 LIKE 值
        /// </summary>
        public static Expression Like(string columnName, object columnValue)
        {
            // The value is written as a literal exactly as given, so any wildcards such as % must
            // already be part of columnValue.
            return BuildExpression("LIKE", columnName, columnValue);
        }

        /// <summary>
        /// 列 NOT LIKE 值
        /// </summary>
        public static Expression NotLike(string columnName, object columnValue)
        {
            return BuildExpression("NOT LIKE", columnName, columnValue);
        }

        /// <summary>
        /// 列 IN (值列表)，空列表无效
        /// </summary>
        public static Expression In(string columnName, IList rangeValues)
        {
            return BuildRangeExpression("IN", columnName, rangeValues);
        }

        /// <summary>
        /// 列 NOT IN (值列表)，空列表无效
        /// </summary>
        public static Expression NotIn(string columnName, IList rangeValues)
        {
            return BuildRangeExpression("NOT IN", columnName, rangeValues);
        }

        /// <summary>
        /// 列 BETWEEN 起始值 AND 结束值
        /// </summary>
        public static Expression Between(string columnName, object startValue, object endValue)
        {
            // Either bound being null gives the invalid node. The bounds are not checked for
            // order.
            if (string.IsNullOrEmpty(columnName) || startValue == null || endValue == null)
            {
                return CreateInvalid();
            }
            return new Expression(columnName, "BETWEEN", startValue, endValue);
        }

        /// <summary>
        /// 列 IS NULL
        /// </summary>
        public static Expression IsNull(string columnName)
        {
            if (string.IsNullOrEmpty(columnName))
            {
                return CreateInvalid();
            }
            // No values are stored. RenderCurrent writes this operator without reading any.
            return new Expression(columnName, "IS NULL");
        }

        private static Expression BuildExpression(string op, string columnName, object columnValue)
        {
            if (string.IsNullOrEmpty(columnName) || columnValue == null)
            {
                return CreateInvalid();
            }
            return new Expression(columnName, op, columnValue);
        }

        private static Expression BuildRangeExpression(string op, string columnName, IList rangeValues)
        {
            // An empty list is rejected here because IN () is not valid SQL. Null items inside a
            // non-empty list pass and render as NULL.
            if (string.IsNullOrEmpty(columnName) || rangeValues == null || rangeValues.Count == 0)
            {
                return CreateInvalid();
            }
            Expression expression = new Expression(columnName, op);
            // The items are copied into the node, so later changes to rangeValues do not alter the
            // condition.
            foreach (object value in rangeValues)
            {
                expression._currentValues.Add(value);
            }
            return expression;
        }

        /// <summary>
        /// SQL Server 日期字面量的格式
        /// </summary>
        private static string DateTimeFormat()
        {
            // The invariant culture is applied where this format is used, so the separators stay
            // '-' and ':' and milliseconds are kept.
            return "yyyy-MM-dd HH:mm:ss.fff";
        }

        /// <summary>
        /// 以 AND 连接两个表达式，无效的一方被忽略
        /// </summary>
        public static Expression operator &(Expression left, Expression right)
        {
            return BitwiseAnd(left, right);
        }

        /// <summary>
        /// 以 AND 连接两个表达式：right 接到 left 链的末尾，返回 left；无效的一方被忽略
        /// </summary>
        public static Expression BitwiseAnd(Expression left, Expression right)
        {
            return Combine(left, right, "AND");
        }

        /// <summary>
        /// 以 OR 连接两个表达式，无效的一方被忽略
        /// </summary>
        public static Expression operator |(Expression left, Expression right)
        {
            return BitwiseOr(left, right);
        }

        /// <summary>
        /// 以 OR 连接两个表达式：right 接到 left 链的末尾，返回 left；无效的一方被忽略
        /// </summary>
        public static Expression BitwiseOr(Expression left, Expression right)
        {
            return Combine(left, right, "OR");
        }

        private static Expression Combine(Expression left, Expression right, string connector)
        {
            // A null or invalid operand is dropped. For example, Equal("A", 1) & Equal("B", null)
            // returns the first node unchanged. When both operands are invalid, the left one comes
            // back, and when both are null the result is null.
            if (right == null || !right.IsValid)
            {
                return left;
            }
            if (left == null || !left.IsValid)
            {
                return right;
            }
            // This check runs before anything is mutated, so a rejected call leaves both operands
            // as they were.
            CheckArgs(left, right);

            // The copies are taken before the mutation below, so leftCopy keeps left's previous
            // state and renders as it did. Without the copies, left._left would point at left
            // itself and Render would never finish. The copies share _currentValues and
            // _nextSibling with the originals.
            Expression leftCopy = (Expression)left.MemberwiseClone();
            Expression rightCopy = (Expression)right.MemberwiseClone();
            // The left argument is changed in place and returned, so every other reference to it
            // sees the combined condition: after c = a & b, a and c are the same object. Combining
            // the same right node into that chain again throws in CheckArgs.
            GetLastNextSibling(left)._nextSibling = right;
            left._left = leftCopy;
            left._right = rightCopy;
            left._connector = connector;
            return left;
        }

        /// <summary>
        /// Linking a chain into itself would make it endless, so both chains must not share a node.
        /// </summary>
        private static void CheckArgs(Expression left, Expression right)
        {
            // Nodes are compared by reference, so two equal conditions built separately pass. The
            // nested loop costs the left chain's length times the right chain's length.
            for (Expression l = left; l != null; l = l._nextSibling)
            {
                for (Expression r = right; r != null; r = r._nextSibling)
                {
                    if (l == r)
                    {
                        throw new ArgumentException("The expression is already part of the left expression.", "right");
                    }
                }
            }
        }

        private static Expression GetLastNextSibling(Expression expression)
        {
            while (expression._nextSibling != null)
            {
                expression = expression._nextSibling;
            }
            return expression;
        }

        /// <summary>
        /// 转为条件文本
        /// </summary>
        public static implicit operator string(Expression expression)
        {
            // Lets an Expression be passed wherever a string condition is expected, for example to
            // AggregateEntity.Execute. An invalid node becomes the text that matches no row.
            return expression == null ? null : expression.ToString();
        }

        /// <summary>
        /// 整条链的条件文本，无效时为 InvalidExpression
        /// </summary>
        public override string ToString()
        {
            return CombinedExpression;
        }

        /// <summary>
        /// Oracle 条件文本，日期值写成 to_date(...)
        /// </summary>
        public string ToOracleString()
        {
            // Uses the fixed pair of matching formats, so dates render as to_date('…', 'yyyy-mm-dd
            // hh24:mi:ss').
            return Render(this, OracleDotNetDateTimeFormat, OracleDefaultDateTimeFormat);
        }

        /// <summary>
        /// 以指定的 Oracle 日期格式（如 yyyy-mm-dd hh24:mi:ss）写出 Oracle 条件文本
        /// </summary>
        public string ToOracleString(string oracleDateTimeFormat)
        {
            if (string.IsNullOrEmpty(oracleDateTimeFormat))
            {
                return ToOracleString();
            }
            // The date text is written with the .NET format derived from the Oracle mask, so it
            // matches what to_date is told to parse.
            return Render(this, ToDotNetDateTimeFormat(oracleDateTimeFormat), oracleDateTimeFormat);
        }

        /// <summary>
        /// Maps the Oracle date elements yyyy, mm, dd, hh24, hh, mi and ss to the .NET format
        /// that writes the value in the same shape; other characters are kept.
        /// </summary>
        private static string ToDotNetDateTimeFormat(string oracleDateTimeFormat)
        {
            // The order matters: hh24 is tried before hh so it is not read as hh followed by 24.
            // Oracle's mm is a month and becomes MM, while Oracle's mi is minutes and becomes .NET
            // mm.
            string[,] elements = { { "yyyy", "yyyy" }, { "hh24", "HH" }, { "hh", "hh" }, { "mi", "mm" }, { "mm", "MM" }, { "dd", "dd" }, { "ss", "ss" } };
            // Lower-casing lets upper-case masks match. For example, YYYY-MM-DD HH24:MI:SS becomes
            // yyyy-MM-dd HH:mm:ss. Any literal letters in the mask are lower-cased as well.
            string format = oracleDateTimeFormat.ToLowerInvariant();
            StringBuilder result = new StringBuilder();
            int i = 0;
            while (i < format.Length)
            {
                bool matched = false;
                for (int e = 0; e < elements.GetLength(0); e++)
                {
                    if (string.CompareOrdinal(format, i, elements[e, 0], 0, elements[e, 0].Length) == 0)
                    {
                        result.Append(elements[e, 1]);
                        i += elements[e, 0].Length;
                        matched = true;
                        break;
                    }
                }
                // Separators such as '-', ':' and spaces match no element and are copied one
                // character at a time.
                if (!matched)
                {
                    result.Append(format[i]);
                    i++;
                }
            }
            return result.ToString();
        }

        private static string Render(Expression expression, string dateTimeFormat, string oracleDateTimeFormat)
        {
            if (expression._connector == null)
            {
                return RenderCurrent(expression, dateTimeFormat, oracleDateTimeFormat);
            }
            // Each combination wraps both sides in parentheses, so grouping follows the order in
            // which the operators were applied, not SQL's AND-before-OR. With a = Equal("A", 1), b
            // = Equal("B", 2) and c = Equal("C", 3), a | b & c evaluates & first in C# and renders
            // (A = 1) OR ((B = 2) AND (C = 3)).
            return "(" + Render(expression._left, dateTimeFormat, oracleDateTimeFormat) + ") " + expression._connector
                + " (" + Render(expression._right, dateTimeFormat, oracleDateTimeFormat) + ")";
        }

        private static string RenderCurrent(Expression expression, string dateTimeFormat, string oracleDateTimeFormat)
        {
            if (expression._operator == null)
            {
                // Raw-text nodes, including the default and invalid ones, are written verbatim
                // with no escaping.
                return expression._text;
            }

            IList values = expression._currentValues;
            switch (expression._operator)
            {
                case "IS NULL":
                    return expression._columnName + " IS NULL";
                case "BETWEEN":
                    return expression._columnName + " BETWEEN " + BuildValueExpression(values[0], dateTimeFormat, oracleDateTimeFormat)
                        + " AND " + BuildValueExpression(values[1], dateTimeFormat, oracleDateTimeFormat);
                case "IN":
                case "NOT IN":
                    StringBuilder range = new StringBuilder();
                    foreach (object value in values)
                    {
                        // A separator is added before every item except the first, so In("Id", {1,
                        // 2}) renders Id IN (1, 2).
                        if (range.Length > 0)
                        {
                            range.Append(", ");
                        }
                        range.Append(BuildValueExpression(value, dateTimeFormat, oracleDateTimeFormat));
                    }
                    return expression._columnName + " " + expression._operator + " (" + range + ")";
                default:
                    // Covers the six comparison operators, LIKE and NOT LIKE, each of which has
                    // exactly one value. For example, Equal("Name", "x") renders Name = N'x'.
                    return expression._columnName + " " + expression._operator + " " + BuildValueExpression(values[0], dateTimeFormat, oracleDateTimeFormat);
            }
        }

        /// <summary>
        /// Writes one value as an SQL literal: numbers as they are, booleans as 1 or 0, dates in
        /// dateTimeFormat (wrapped in to_date when an Oracle format is given) and everything else
        /// as a Unicode string with its quotes doubled.
        /// </summary>
        private static string BuildValueExpression(object columnValue, string dateTimeFormat, string oracleDateTimeFormat)
        {
            // Both null and DBNull become the bare NULL keyword.
            if (columnValue == null || columnValue is DBNull)
            {
                return "NULL";
            }
            if (columnValue is bool)
            {
                // Booleans are written as 1 or 0, since T-SQL has no true or false literals.
                return (bool)columnValue ? "1" : "0";
            }
            if (columnValue is DateTime)
            {
                // The invariant culture keeps digits and separators fixed whatever the thread's
                // culture. Under Oracle the quoted text is passed to to_date together with the
                // quoted Oracle mask.
                string date = Quote(((DateTime)columnValue).ToString(dateTimeFormat, CultureInfo.InvariantCulture));
                return oracleDateTimeFormat == null ? date : "to_date(" + date + ", " + Quote(oracleDateTimeFormat) + ")";
            }
            switch (Type.GetTypeCode(columnValue.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    // The invariant culture gives '.' as the decimal separator, so 1.5m renders
                    // 1.5 even where the current culture uses a comma.
                    return Convert.ToString(columnValue, CultureInfo.InvariantCulture);
            }
            // Everything else, such as strings, chars and Guids, becomes an N'…' Unicode literal
            // built from its invariant-culture text.
            return "N" + Quote(Convert.ToString(columnValue, CultureInfo.InvariantCulture));
        }

        private static string Quote(string text)
        {
            // Doubling each single quote keeps the value inside the literal, so it's becomes
            // 'it''s'.
            return "'" + text.Replace("'", "''") + "'";
        }
    }
}
