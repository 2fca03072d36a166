/*
 * Builds the text of an ORDER BY clause: a column and a direction become "column ASC" or "column
 * DESC", and the & operator chains orders into a comma-separated list. Validity depends only on
 * whether the column is null or empty, and every combining step skips null or invalid operands. A
 * combined order keeps the first operand's column and direction while its text holds every part,
 * so OrderColumn and OrderDirection describe only the leading key.
 */
namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 查询排序（ORDER BY 子句的内容）
    /// </summary>
    public class Order
    {
        /// <summary>
        /// False after the parameterless constructor and after ClearOrder; only InitOrder sets it,
        /// and it is true only when the column is non-empty.
        /// </summary>
        private bool _isValid;
        private string _orderColumn;
        private string _orderString = string.Empty;
        private OrderDirection _direction = OrderDirection.Ascend;

        /// <summary>
        /// 创建无效的排序
        /// </summary>
        public Order()
        {
        }

        /// <summary>
        /// 按列升序排序
        /// </summary>
        public Order(string orderColumn)
            : this(orderColumn, OrderDirection.Ascend)
        {
        }

        /// <summary>
        /// 按列和方向排序，没有列时无效
        /// </summary>
        public Order(string orderColumn, OrderDirection direction)
        {
            InitOrder(orderColumn, direction);
        }

        /// <summary>
        /// 排序文本，与 ToString() 相同；无效时为空
        /// </summary>
        public string OrderString
        {
            get { return _orderString; }
        }

        /// <summary>
        /// 排序列
        /// </summary>
        public string OrderColumn
        {
            get { return _orderColumn; }
        }

        /// <summary>
        /// 排序方向
        /// </summary>
        public OrderDirection OrderDirection
        {
            get { return _direction; }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsValid
        {
            get { return _isValid; }
        }

        private void InitOrder(string orderColumn, OrderDirection direction)
        {
            _orderColumn = orderColumn;
            _direction = direction;
            _isValid = !string.IsNullOrEmpty(orderColumn);
            // Example: ("Name", Descend) gives "Name DESC"; a null or empty column gives empty
            // text whatever the direction.
            _orderString = _isValid ? orderColumn + " " + GetDirectionString(direction) : string.Empty;
        }

        private static string GetDirectionString(OrderDirection direction)
        {
            return direction == OrderDirection.Descend ? "DESC" : "ASC";
        }

        /// <summary>
        /// 按列降序
        /// </summary>
        public static Order Descend(string orderColumn)
        {
            return new Order(orderColumn, OrderDirection.Descend);
        }

        /// <summary>
        /// 按列升序
        /// </summary>
        public static Order Ascend(string orderColumn)
        {
            return new Order(orderColumn, OrderDirection.Ascend);
        }

        /// <summary>
        /// 连接两个排序，无效的一方被忽略
        /// </summary>
        public static Order operator &(Order left, Order right)
        {
            return BitwiseAnd(left, right);
        }

        /// <summary>
        /// 连接两个排序：先按 left 再按 right；无效的一方被忽略，返回另一方
        /// </summary>
        public static Order BitwiseAnd(Order left, Order right)
        {
            // Returns an operand itself, not a copy, so clearing the result also clears that
            // operand; if both operands are null the result is null.
            if (right == null || !right.IsValid)
            {
                return left;
            }
            if (left == null || !left.IsValid)
            {
                return right;
            }

            // Example: Ascend("A") & Descend("B") has the text "A ASC, B DESC", column A and
            // direction Ascend; because the result is valid, & Ascend("C") appends ", C ASC".
            Order result = new Order(left.OrderColumn, left.OrderDirection);
            result._orderString = left.OrderString + ", " + right.OrderString;
            return result;
        }

        /// <summary>
        /// 清除排序，使其无效；排序列保留
        /// </summary>
        public void ClearOrder()
        {
            // Column and direction stay readable, but & now skips this order.
            _isValid = false;
            _orderString = string.Empty;
        }

        /// <summary>
        /// 清除排序和排序列
        /// </summary>
        public void Clear()
        {
            ClearOrder();
            _orderColumn = null;
        }

        /// <summary>
        /// 按排序列比较：null 或无效的排序排在后面（-1），与自身相等（0）
        /// </summary>
        public int CompareTo(Order other)
        {
            // Only the other order's validity is checked; this instance may itself be invalid.
            if (other == null || !other.IsValid)
            {
                return -1;
            }
            if (ReferenceEquals(this, other))
            {
                return 0;
            }
            // This two-argument string.Compare uses the current culture, and a null column
            // compares less than any non-null one.
            return string.Compare(_orderColumn, other._orderColumn);
        }

        /// <summary>
        /// 排序文本
        /// </summary>
        public override string ToString()
        {
            return OrderString;
        }
    }
}
