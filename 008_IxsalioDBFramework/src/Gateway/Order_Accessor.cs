/*
 * Lets tests drive the Order type's non-public members through the MSTest reflection helpers,
 * forwarding each shadow call by name. The OrderString, OrderColumn, OrderDirection and IsValid
 * properties, along with InitOrder, ClearOrder, ToString and Compare, run on the wrapped object
 * via m_privateObject. Ascend, Descend, CreateOrder, op_BitwiseAnd, BitwiseAnd, GetDirectionString
 * and HasOrder run statically through m_privateType. The Fields region reads and writes the
 * backing fields _isValid, _orderColumn, _orderString and _direction directly with GetField and
 * SetField, so a test can set or inspect state without running property or method logic.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    ///This is an accessor class designed to provide quick access
    /// to members in the 'Ixsalio.DBFramework.Gateway.Order' class.
    ///</summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.Order")]
    public class Order_Accessor : BaseShadow, System.Collections.IComparer
    {

        /// <summary>
        /// Resolves Order by assembly display name and full type name. AttachShadow and all the
        /// static calls in this class depend on this lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected static PrivateType m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Gateway.Order");

        #region Constructor
        /// <summary>
        /// Expects a PrivateObject that already wraps an Order; the base keeps it as
        /// m_privateObject for the instance calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public Order_Accessor(PrivateObject pobj) : 
                base(pobj)
        {
        }
        #endregion

        #region Attach/Detach
        /// <summary>
        /// Attach an existing instance of this shadow class to a new <see cref="System.Object"/>
        /// </summary>
        /// <param name="a">object to attach shadow to</param>
        /// <returns>A new instance of the Order_Accessor shadow.</returns>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static Order_Accessor AttachShadow(object a)
        {
            // Wraps an existing Order, such as one returned by Ascend, Descend or CreateOrder, so
            // its non-public members can be reached.
            return new Order_Accessor(new PrivateObject(a, m_privateType));
        }
        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        #region Properties
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("OrderString")]
        public string OrderString
        {
            // Properties are reached through their accessor methods, get_OrderString and
            // set_OrderString. The empty type array matches the parameterless getter.
            [ShadowingAttribute("get_OrderString@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // A null string from the target passes through the cast as null.
                return ((string)(m_privateObject.Invoke("get_OrderString", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_OrderString@1")]
            set
            {
                // The setter takes one string, so the type array holds typeof(string) to match
                // set_OrderString(string).
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_OrderString", paramTypes, paramValues);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("OrderColumn")]
        public string OrderColumn
        {
            [ShadowingAttribute("get_OrderColumn@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // Goes through the property getter, so whatever the target computes there is
                // returned, not necessarily the raw _orderColumn field.
                return ((string)(m_privateObject.Invoke("get_OrderColumn", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_OrderColumn@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(string);
                paramValues[0] = value;
                m_privateObject.Invoke("set_OrderColumn", paramTypes, paramValues);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("OrderDirection")]
        public OrderDirection OrderDirection
        {
            [ShadowingAttribute("get_OrderDirection@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The enum comes back boxed and is cast to OrderDirection; in the setter below,
                // the value is boxed into paramValues.
                return ((OrderDirection)(m_privateObject.Invoke("get_OrderDirection", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_OrderDirection@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(OrderDirection);
                paramValues[0] = value;
                m_privateObject.Invoke("set_OrderDirection", paramTypes, paramValues);
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("IsValid")]
        public bool IsValid
        {
            [ShadowingAttribute("get_IsValid@0")]
            get
            {
                System.Type[] paramTypes = new System.Type[0];
                object[] paramValues = new object[0];
                // The boxed result is unboxed to bool.
                return ((bool)(m_privateObject.Invoke("get_IsValid", paramTypes, paramValues)));
            }
            [ShadowingAttribute("set_IsValid@1")]
            set
            {
                System.Type[] paramTypes = new System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(bool);
                paramValues[0] = value;
                // Goes through set_IsValid, so any logic in the target's setter runs. The _isValid
                // field accessor further down writes the field without it.
                m_privateObject.Invoke("set_IsValid", paramTypes, paramValues);
            }
        }

        #endregion

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("InitOrder@2")]
        public void InitOrder(string orderColumn, OrderDirection direction)
        {
            // An instance call that changes the wrapped Order itself, unlike the static
            // CreateOrder, which hands back an Order.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(OrderDirection);
            paramValues[0] = orderColumn;
            paramValues[1] = direction;
            m_privateObject.Invoke("InitOrder", paramTypes, paramValues);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("GetDirectionString@1")]
        public static string GetDirectionString(OrderDirection direction)
        {
            // A static helper invoked with no instance. The direction is passed boxed, and the
            // result is cast to string, with null staying null.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(OrderDirection);
            paramValues[0] = direction;
            return ((string)(m_privateType.InvokeStatic("GetDirectionString", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("Descend@1")]
        public static global::Ixsalio.DBFramework.Gateway.Order Descend(string orderColumn)
        {
            // Returns the real Order, not an accessor. Pass it to AttachShadow to reach its
            // non-public members.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = orderColumn;
            return ((global::Ixsalio.DBFramework.Gateway.Order)(m_privateType.InvokeStatic("Descend", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("Ascend@1")]
        public static global::Ixsalio.DBFramework.Gateway.Order Ascend(string orderColumn)
        {
            // Same shape as Descend; only the target method name differs.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = orderColumn;
            return ((global::Ixsalio.DBFramework.Gateway.Order)(m_privateType.InvokeStatic("Ascend", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("CreateOrder@2")]
        public static global::Ixsalio.DBFramework.Gateway.Order CreateOrder(string orderColumn, OrderDirection direction)
        {
            // Takes both the column and the direction, with the types listed in the order the
            // target declares them so the overload matches.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(string);
            paramTypes[1] = typeof(OrderDirection);
            paramValues[0] = orderColumn;
            paramValues[1] = direction;
            return ((global::Ixsalio.DBFramework.Gateway.Order)(m_privateType.InvokeStatic("CreateOrder", paramTypes, paramValues)));
        }

        /// <summary>
        /// Reaches the target's &amp; operator through its method name, op_BitwiseAnd. Both
        /// operands are typed as the real Order, so they are passed without unwrapping, and an
        /// Order_Accessor cannot be given here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [ShadowingAttribute("op_BitwiseAnd@2")]
        public static global::Ixsalio.DBFramework.Gateway.Order op_BitwiseAnd(
                    global::Ixsalio.DBFramework.Gateway.Order left, 
                    global::Ixsalio.DBFramework.Gateway.Order right)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
            paramTypes[1] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
            paramValues[0] = left;
            paramValues[1] = right;
            return ((global::Ixsalio.DBFramework.Gateway.Order)(m_privateType.InvokeStatic("op_BitwiseAnd", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("BitwiseAnd@2")]
        public static global::Ixsalio.DBFramework.Gateway.Order BitwiseAnd(
                    global::Ixsalio.DBFramework.Gateway.Order left, 
                    global::Ixsalio.DBFramework.Gateway.Order right)
        {
            // A separately named static method with the same parameter list as op_BitwiseAnd. The
            // different name passed to InvokeStatic keeps the two lookups apart.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
            paramTypes[1] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
            paramValues[0] = left;
            paramValues[1] = right;
            return ((global::Ixsalio.DBFramework.Gateway.Order)(m_privateType.InvokeStatic("BitwiseAnd", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("HasOrder@1")]
        public static bool HasOrder(global::Ixsalio.DBFramework.Gateway.Order order)
        {
            // A static check on a given Order. A null argument is handed straight to the target,
            // so the target decides what null yields.
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::Ixsalio.DBFramework.Gateway.Order);
            paramValues[0] = order;
            return ((bool)(m_privateType.InvokeStatic("HasOrder", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("ClearOrder@0")]
        public void ClearOrder()
        {
            // Acts on the wrapped instance only. Read the properties or fields afterwards to see
            // what it changed.
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            m_privateObject.Invoke("ClearOrder", paramTypes, paramValues);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            // Overrides ToString so that printing the accessor shows the target's ToString result.
            System.Type[] paramTypes = new System.Type[0];
            object[] paramValues = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", paramTypes, paramValues)));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [ShadowingAttribute("Compare@2")]
        public int Compare(object x, object y)
        {
            // Implementing IComparer lets the accessor itself serve as a comparer, for example
            // Array.Sort(items, orderAccessor). Each comparison is forwarded to the target's
            // Compare.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(object);
            paramTypes[1] = typeof(object);
            // Both operands are unwrapped the same way: null stays null, an accessor becomes its
            // Target, and anything else passes as is. For example, Compare(shadowA, b) sends
            // shadowA.Target and b.
            paramValues[0] = ((x != null) ? (((x as BaseShadow) != null) ? ((x as BaseShadow).Target) : (x)) : (null));
            paramValues[1] = ((y != null) ? (((y as BaseShadow) != null) ? ((y as BaseShadow).Target) : (y)) : (null));
            return ((int)(m_privateObject.Invoke("Compare", paramTypes, paramValues)));
        }

        #region Fields
        /// <summary>
        /// Field accessors use GetField and SetField with the field name, so they read and write
        /// storage without running the matching property's get or set logic.
        /// </summary>
        [ShadowingAttribute("_isValid")]
        public bool _isValid
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_isValid@F")]
            get
            {
                return ((bool)(m_privateObject.GetField("_isValid")));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_isValid@F")]
            set
            {
                m_privateObject.SetField("_isValid", value);
            }
        }

        [ShadowingAttribute("_orderColumn")]
        public string _orderColumn
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_orderColumn@F")]
            get
            {
                return ((string)(m_privateObject.GetField("_orderColumn")));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_orderColumn@F")]
            set
            {
                // Setting _orderColumn alone leaves _orderString as it was. They are separate
                // fields, and nothing in this accessor keeps them in step.
                m_privateObject.SetField("_orderColumn", value);
            }
        }

        [ShadowingAttribute("_orderString")]
        public string _orderString
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_orderString@F")]
            get
            {
                return ((string)(m_privateObject.GetField("_orderString")));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_orderString@F")]
            set
            {
                m_privateObject.SetField("_orderString", value);
            }
        }

        [ShadowingAttribute("_direction")]
        public OrderDirection _direction
        {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_direction@F")]
            get
            {
                // The field value comes back boxed and is cast to OrderDirection.
                return ((OrderDirection)(m_privateObject.GetField("_direction")));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
            [ShadowingAttribute("_direction@F")]
            set
            {
                // Writes the field directly, so OrderString and IsValid are not recomputed by this
                // write.
                m_privateObject.SetField("_direction", value);
            }
        }
        #endregion
    }
}
