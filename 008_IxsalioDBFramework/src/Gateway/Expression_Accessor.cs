/*
 * Gives unit tests typed access to the hidden constructors, properties, static builders, operators
 * and private fields of Ixsalio.DBFramework.Gateway.Expression by routing every call through
 * MSTest reflection helpers. Static members go through one shared PrivateType, and instance
 * members go through the PrivateObject held by the BaseShadow base. A test first obtains an
 * accessor with AttachShadow, or builds Expression values through the static wrappers, then reads
 * or drives state through the instance members. Each wrapper copies its parameters into a type
 * list and an argument array, invokes the target member by name, and casts the returned object
 * back to the declared type.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Test-only accessor that reaches the non-public members of
    /// Ixsalio.DBFramework.Gateway.Expression through reflection. Every member builds a Type[] and
    /// an object[] of the same length and order as the target's parameters, because PrivateType and
    /// PrivateObject pick the overload by that exact type list; a wrong type or order fails at run
    /// time rather than at compile time.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Gateway.Expression")]
    public class Expression_Accessor : BaseShadow
    {
        
        /// <summary>
        /// One PrivateType shared by every static wrapper and by every instance created through
        /// AttachShadow. It is set only by the static constructor and is never reassigned
        /// afterwards, so all accessors in the process resolve members against the same target
        /// type.
        /// </summary>
        protected static PrivateType m_privateType;
        
        /// <summary>
        /// Runs once, before any member of the accessor is first used, so static wrappers can call
        /// m_privateType without a null check. If the assembly or type named below cannot be
        /// loaded, the failure surfaces as a TypeInitializationException on the first touch of this
        /// class.
        /// </summary>
        static Expression_Accessor()
        {
            // The target is found by assembly display name plus full type name. If the name
            // written here no longer matches the built assembly, loading fails at run time, not at
            // compile time.
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Gateway.Expression");
        }
        
        /// <summary>
        /// Hands the PrivateObject to the base class, which keeps it as m_privateObject for every
        /// instance wrapper below. The object passed in should wrap an Expression resolved against
        /// the same type as m_privateType.
        /// </summary>
        public Expression_Accessor(PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Exposes the shared PrivateType so callers can reach static members that have no wrapper
        /// here.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps an existing Expression instance so tests can reach its hidden members. Passing
        /// m_privateType keeps member lookup on the Expression type. If target is not an
        /// Expression, member calls are likely to fail when they are invoked, because names are
        /// resolved against that type.
        /// </summary>
        public static Expression_Accessor AttachShadow(object target)
        {
            return new Expression_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute("IsValid")]
        public bool IsValid
        {
            // Empty type and argument arrays select the parameterless getter. The object that
            // comes back is unboxed to bool, so a getter that returns any other type throws
            // InvalidCastException.
            [ShadowingAttribute("get_IsValid@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((bool)(m_privateObject.Invoke("get_IsValid", types, args)));
            }
        }
        
        [ShadowingAttribute("CombinedExpression")]
        public string CombinedExpression
        {
            // Property accessors are reached by their metadata names, such as
            // get_CombinedExpression, because reflection sees a property as a pair of methods.
            [ShadowingAttribute("get_CombinedExpression@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_CombinedExpression", types, args)));
            }
            [ShadowingAttribute("set_CombinedExpression@1")]
            set
            {
                // A setter takes exactly one parameter, so the one-entry list typeof(string) must
                // match the setter's signature for the lookup to succeed.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_CombinedExpression", types, args);
            }
        }
        
        [ShadowingAttribute("CurrentExpression")]
        public string CurrentExpression
        {
            // Same zero-argument getter pattern as CombinedExpression; the result is cast to
            // string, and a null result passes through unchanged.
            [ShadowingAttribute("get_CurrentExpression@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_CurrentExpression", types, args)));
            }
            [ShadowingAttribute("set_CurrentExpression@1")]
            set
            {
                // The value is passed as-is. A null string still matches because lookup uses
                // types[0], not the runtime type of the value.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_CurrentExpression", types, args);
            }
        }
        
        [ShadowingAttribute("CurrentColumn")]
        public string CurrentColumn
        {
            [ShadowingAttribute("get_CurrentColumn@0")]
            get
            {
                // Returns the target's column property through its metadata getter name.
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((string)(m_privateObject.Invoke("get_CurrentColumn", types, args)));
            }
            [ShadowingAttribute("set_CurrentColumn@1")]
            set
            {
                // Writes the column through the target's own setter, so any logic in that setter
                // runs, unlike the _columnName field wrapper further down.
                Type[] types = new Type[1];
                object[] args = new object[1];
                types[0] = typeof(string);
                args[0] = value;
                m_privateObject.Invoke("set_CurrentColumn", types, args);
            }
        }
        
        [ShadowingAttribute("CurrentValues")]
        public IList CurrentValues
        {
            // The result is cast to IList, and there is no setter wrapper. Tests that need to
            // replace the list must write the _currentValues field directly.
            [ShadowingAttribute("get_CurrentValues@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((IList)(m_privateObject.Invoke("get_CurrentValues", types, args)));
            }
        }
        
        [ShadowingAttribute("NextSibling")]
        public Expression NextSibling
        {
            // The sibling is declared as the real Expression type, not as an accessor. The object
            // is handed through without the BaseShadow unwrapping used for object-typed values.
            [ShadowingAttribute("get_NextSibling@0")]
            get
            {
                Type[] types = new Type[0];
                object[] args = new object[0];
                return ((Expression)(m_privateObject.Invoke("get_NextSibling", types, args)));
            }
            [ShadowingAttribute("set_NextSibling@1")]
            set
            {
                Type[] types = new Type[1];
                object[] args = new object[1];
                // The type entry is fixed to typeof(Expression). If a derived Expression is
                // passed, lookup still matches the declared setter signature.
                types[0] = typeof(Expression);
                args[0] = value;
                m_privateObject.Invoke("set_NextSibling", types, args);
            }
        }
        
        /// <summary>
        /// Static wrappers use InvokeStatic on the shared PrivateType, so no instance or
        /// AttachShadow call is needed first.
        /// </summary>
        [ShadowingAttribute("CreateDefault@0")]
        public static Expression CreateDefault()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((Expression)(m_privateType.InvokeStatic("CreateDefault", types, args)));
        }
        
        /// <summary>
        /// Same static, parameterless pattern as CreateDefault. The returned object is cast to
        /// Expression.
        /// </summary>
        [ShadowingAttribute("CreateInvalid@0")]
        public static Expression CreateInvalid()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((Expression)(m_privateType.InvokeStatic("CreateInvalid", types, args)));
        }
        
        /// <summary>
        /// Static two-argument builder. The type list (string, object) picks the overload by
        /// declared parameter types, whatever the runtime type of columnValue is.
        /// </summary>
        [ShadowingAttribute("Equal@2")]
        public static Expression Equal(string columnName, object columnValue)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            // A null value passes straight through. A value that is itself an accessor is replaced
            // by its Target, so the target method receives the real wrapped object and not the
            // accessor. For example, Equal("Id", shadow) passes shadow.Target. Any other value,
            // including boxed numbers, is passed unchanged.
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("Equal", types, args)));
        }
        
        [ShadowingAttribute("Greater@2")]
        public static Expression Greater(string columnName, object columnValue)
        {
            // Value types such as the int 5 arrive boxed as object. types[1] stays typeof(object),
            // so lookup still finds the (string, object) overload.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("Greater", types, args)));
        }
        
        [ShadowingAttribute("GreaterEqual@2")]
        public static Expression GreaterEqual(string columnName, object columnValue)
        {
            // Same shape as Greater: the column name goes first and the unwrapped value second, in
            // the order of the target parameters.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("GreaterEqual", types, args)));
        }
        
        [ShadowingAttribute("Less@2")]
        public static Expression Less(string columnName, object columnValue)
        {
            // Swapping the two entries in either array would make the lookup search for an
            // (object, string) overload and fail at run time.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("Less", types, args)));
        }
        
        [ShadowingAttribute("LessEqual@2")]
        public static Expression LessEqual(string columnName, object columnValue)
        {
            // Like the other comparison wrappers, this one unwraps a shadow value before the call.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("LessEqual", types, args)));
        }
        
        [ShadowingAttribute("NotEqual@2")]
        public static Expression NotEqual(string columnName, object columnValue)
        {
            // The column name is never unwrapped because it is declared as string and cannot be a
            // BaseShadow.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("NotEqual", types, args)));
        }
        
        [ShadowingAttribute("Like@2")]
        public static Expression Like(string columnName, object columnValue)
        {
            // The value is declared object, not string. A pattern value is therefore passed and
            // matched as object.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("Like", types, args)));
        }
        
        [ShadowingAttribute("NotLike@2")]
        public static Expression NotLike(string columnName, object columnValue)
        {
            // Same object-typed value handling as Like, including the shadow unwrapping.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(object);
            args[0] = columnName;
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("NotLike", types, args)));
        }
        
        /// <summary>
        /// The list is passed as one IList argument. Elements inside it are not unwrapped, so a
        /// list holding accessors reaches the target with the accessors themselves in it.
        /// </summary>
        [ShadowingAttribute("In@2")]
        public static Expression In(string columnName, IList rangeValues)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(IList);
            args[0] = columnName;
            args[1] = rangeValues;
            return ((Expression)(m_privateType.InvokeStatic("In", types, args)));
        }
        
        /// <summary>
        /// Mirrors In: one IList parameter, and the list and its elements are passed through
        /// untouched.
        /// </summary>
        [ShadowingAttribute("NotIn@2")]
        public static Expression NotIn(string columnName, IList rangeValues)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(IList);
            args[0] = columnName;
            args[1] = rangeValues;
            return ((Expression)(m_privateType.InvokeStatic("NotIn", types, args)));
        }
        
        /// <summary>
        /// Three-parameter lookup: a string followed by two object bounds, in the target's
        /// parameter order.
        /// </summary>
        [ShadowingAttribute("Between@3")]
        public static Expression Between(string columnName, object startValue, object endValue)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(string);
            types[1] = typeof(object);
            types[2] = typeof(object);
            args[0] = columnName;
            // Each bound is unwrapped on its own. One bound can be a shadow and the other a plain
            // or null value, for example Between("Age", 18, null).
            args[1] = (startValue == null ? startValue : ((startValue is BaseShadow) ? ((BaseShadow)(startValue)).Target : startValue));
            args[2] = (endValue == null ? endValue : ((endValue is BaseShadow) ? ((BaseShadow)(endValue)).Target : endValue));
            return ((Expression)(m_privateType.InvokeStatic("Between", types, args)));
        }
        
        /// <summary>
        /// Only a column name is sent. The one-entry type list selects the single-string overload.
        /// </summary>
        [ShadowingAttribute("IsNull@1")]
        public static Expression IsNull(string columnName)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = columnName;
            return ((Expression)(m_privateType.InvokeStatic("IsNull", types, args)));
        }
        
        /// <summary>
        /// Same single-string pattern as IsNull.
        /// </summary>
        [ShadowingAttribute("IsNotNull@1")]
        public static Expression IsNotNull(string columnName)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = columnName;
            return ((Expression)(m_privateType.InvokeStatic("IsNotNull", types, args)));
        }
        
        /// <summary>
        /// The generic builder that takes the expression kind as an enum value.
        /// </summary>
        [ShadowingAttribute("BuildExpression@3")]
        public static Expression BuildExpression(ExpressionType expressionType, string columnName, object columnValue)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            // The enum is declared as ExpressionType, so the boxed value in args[0] matches on the
            // enum type rather than on its underlying integer type.
            types[0] = typeof(ExpressionType);
            types[1] = typeof(string);
            types[2] = typeof(object);
            args[0] = expressionType;
            args[1] = columnName;
            args[2] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((Expression)(m_privateType.InvokeStatic("BuildExpression", types, args)));
        }
        
        /// <summary>
        /// Passes the list unchanged, as In does. The type list (string, IList) selects this
        /// overload.
        /// </summary>
        [ShadowingAttribute("BuildInRangeExpression@2")]
        public static Expression BuildInRangeExpression(string columnName, IList rangeValues)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(IList);
            args[0] = columnName;
            args[1] = rangeValues;
            return ((Expression)(m_privateType.InvokeStatic("BuildInRangeExpression", types, args)));
        }
        
        /// <summary>
        /// Same (string, IList) shape as BuildInRangeExpression.
        /// </summary>
        [ShadowingAttribute("BuildNotInRangeExpression@2")]
        public static Expression BuildNotInRangeExpression(string columnName, IList rangeValues)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(IList);
            args[0] = columnName;
            args[1] = rangeValues;
            return ((Expression)(m_privateType.InvokeStatic("BuildNotInRangeExpression", types, args)));
        }
        
        /// <summary>
        /// Returns a string rather than an Expression, so the result is cast to string.
        /// </summary>
        [ShadowingAttribute("BuildRangeValueExpression@1")]
        public static string BuildRangeValueExpression(IList rangeValues)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(IList);
            args[0] = rangeValues;
            return ((string)(m_privateType.InvokeStatic("BuildRangeValueExpression", types, args)));
        }
        
        /// <summary>
        /// Takes only the value, with the same null and shadow handling as the comparison wrappers,
        /// and returns the target's string result.
        /// </summary>
        [ShadowingAttribute("BuildValueExpression@1")]
        public static string BuildValueExpression(object columnValue)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            return ((string)(m_privateType.InvokeStatic("BuildValueExpression", types, args)));
        }
        
        /// <summary>
        /// Reached as a parameterless static method through InvokeStatic, not as a field or
        /// property.
        /// </summary>
        [ShadowingAttribute("DateTimeFormat@0")]
        public static string DateTimeFormat()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((string)(m_privateType.InvokeStatic("DateTimeFormat", types, args)));
        }
        
        /// <summary>
        /// The enum value is boxed into args[0], and its declared type in types[0] selects the
        /// overload.
        /// </summary>
        [ShadowingAttribute("GetExpressionTypeString@1")]
        public static string GetExpressionTypeString(ExpressionType expressionType)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(ExpressionType);
            args[0] = expressionType;
            return ((string)(m_privateType.InvokeStatic("GetExpressionTypeString", types, args)));
        }
        
        /// <summary>
        /// An operator on Expression is stored in metadata as a static method named op_BitwiseAnd,
        /// and reflection can only reach it by that name. SpecialName marks this wrapper the same
        /// way, and both parameters are declared as the real Expression type.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("op_BitwiseAnd@2")]
        public static Expression op_BitwiseAnd(Expression left, Expression right)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Expression);
            types[1] = typeof(Expression);
            args[0] = left;
            args[1] = right;
            return ((Expression)(m_privateType.InvokeStatic("op_BitwiseAnd", types, args)));
        }
        
        /// <summary>
        /// A separate, ordinarily named static method on the target with the same (Expression,
        /// Expression) signature as the operator.
        /// </summary>
        [ShadowingAttribute("BitwiseAnd@2")]
        public static Expression BitwiseAnd(Expression left, Expression right)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Expression);
            types[1] = typeof(Expression);
            args[0] = left;
            args[1] = right;
            return ((Expression)(m_privateType.InvokeStatic("BitwiseAnd", types, args)));
        }
        
        /// <summary>
        /// Metadata name of the | operator on Expression, invoked like op_BitwiseAnd.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("op_BitwiseOr@2")]
        public static Expression op_BitwiseOr(Expression left, Expression right)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Expression);
            types[1] = typeof(Expression);
            args[0] = left;
            args[1] = right;
            return ((Expression)(m_privateType.InvokeStatic("op_BitwiseOr", types, args)));
        }
        
        /// <summary>
        /// The named counterpart of op_BitwiseOr, with the same two Expression parameters.
        /// </summary>
        [ShadowingAttribute("BitwiseOr@2")]
        public static Expression BitwiseOr(Expression left, Expression right)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Expression);
            types[1] = typeof(Expression);
            args[0] = left;
            args[1] = right;
            return ((Expression)(m_privateType.InvokeStatic("BitwiseOr", types, args)));
        }
        
        /// <summary>
        /// Returns nothing, so the InvokeStatic result is discarded. Any exception the target
        /// raises is what a test observes.
        /// </summary>
        [ShadowingAttribute("CheckArgs@2")]
        public static void CheckArgs(Expression left, Expression right)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Expression);
            types[1] = typeof(Expression);
            args[0] = left;
            args[1] = right;
            m_privateType.InvokeStatic("CheckArgs", types, args);
        }
        
        /// <summary>
        /// The first parameter is passed by reference to the target, so the wrapper must copy the
        /// possibly replaced value back to the caller.
        /// </summary>
        [ShadowingAttribute("SetNextSibling@2")]
        public static void SetNextSibling(ref Expression left, Expression right)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            // MakeByRefType gives Expression& for the lookup. With plain typeof(Expression), no
            // overload matches the ref parameter.
            types[0] = BaseShadow.MakeByRefType(typeof(Expression));
            types[1] = typeof(Expression);
            args[0] = left;
            args[1] = right;
            m_privateType.InvokeStatic("SetNextSibling", types, args);
            // Reflection writes ref results back into the args array and not into the caller's
            // variable. Without this line, a new Expression assigned by the target would be lost.
            left = ((Expression)(args[0]));
        }
        
        /// <summary>
        /// Takes one Expression and returns an Expression through a static one-parameter lookup.
        /// </summary>
        [ShadowingAttribute("GetLastNextSibling@1")]
        public static Expression GetLastNextSibling(Expression expression)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(Expression);
            args[0] = expression;
            return ((Expression)(m_privateType.InvokeStatic("GetLastNextSibling", types, args)));
        }
        
        /// <summary>
        /// Metadata name of the implicit conversion from Expression to string. A test calls it
        /// explicitly because the accessor type defines no conversion operator of its own.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute("op_Implicit@1")]
        public static string op_Implicit(Expression expression)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(Expression);
            args[0] = expression;
            return ((string)(m_privateType.InvokeStatic("op_Implicit", types, args)));
        }
        
        /// <summary>
        /// The override makes printing or string-formatting the accessor show the wrapped
        /// Expression's own ToString result, not the accessor's type name.
        /// </summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", types, args)));
        }
        
        /// <summary>
        /// Four overloads share this name, and the length and content of the type list decide which
        /// one runs: zero, one or two strings for instance calls, or five parameters for the static
        /// form.
        /// </summary>
        [ShadowingAttribute("ToOracleString@0")]
        public string ToOracleString()
        {
            Type[] types = new Type[0];
            object[] args = new object[0];
            return ((string)(m_privateObject.Invoke("ToOracleString", types, args)));
        }
        
        [ShadowingAttribute("ToOracleString@1")]
        public string ToOracleString(string oracleDateTimeFormat)
        {
            // The single-string list resolves to the one-argument instance overload.
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(string);
            args[0] = oracleDateTimeFormat;
            return ((string)(m_privateObject.Invoke("ToOracleString", types, args)));
        }
        
        [ShadowingAttribute("ToOracleString@2")]
        public string ToOracleString(string dateTimeFormat, string oracleDateTimeFormat)
        {
            // Two string entries select the instance overload that takes both formats, in the
            // order given.
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(string);
            args[0] = dateTimeFormat;
            args[1] = oracleDateTimeFormat;
            return ((string)(m_privateObject.Invoke("ToOracleString", types, args)));
        }
        
        /// <summary>
        /// Static overload with two ref parameters. Both are marked by-ref in the type list, and
        /// both are copied back from args after the call.
        /// </summary>
        [ShadowingAttribute("ToOracleString@5")]
        public static void ToOracleString(ref string combinedExpression, Expression expression, string dateTimeFormat, string oracleDateTimeFormat, ref List<string> oldStringSet)
        {
            Type[] types = new Type[5];
            object[] args = new object[5];
            // The first and last entries use MakeByRefType, and the middle three are plain. That
            // mix must match the target signature exactly, or the overload is not found.
            types[0] = BaseShadow.MakeByRefType(typeof(string));
            types[1] = typeof(Expression);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = BaseShadow.MakeByRefType(typeof(List<string>));
            args[0] = combinedExpression;
            args[1] = expression;
            args[2] = dateTimeFormat;
            args[3] = oracleDateTimeFormat;
            args[4] = oldStringSet;
            m_privateType.InvokeStatic("ToOracleString", types, args);
            // Both by-ref values are read back from args in their own positions. If the target
            // assigns a new List instance, the caller's variable is updated to that instance.
            combinedExpression = ((string)(args[0]));
            oldStringSet = ((List<string>)(args[4]));
        }
        
        /// <summary>
        /// Same five-parameter, two-ref layout as the static ToOracleString, with the same
        /// write-back of args[0] and args[4].
        /// </summary>
        [ShadowingAttribute("ReplaceWithOracleString@5")]
        public static void ReplaceWithOracleString(ref string combinedExpression, Expression expression, string dateTimeFormat, string oracleDateTimeFormat, ref List<string> oldStringSet)
        {
            Type[] types = new Type[5];
            object[] args = new object[5];
            types[0] = BaseShadow.MakeByRefType(typeof(string));
            types[1] = typeof(Expression);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = BaseShadow.MakeByRefType(typeof(List<string>));
            args[0] = combinedExpression;
            args[1] = expression;
            args[2] = dateTimeFormat;
            args[3] = oracleDateTimeFormat;
            args[4] = oldStringSet;
            m_privateType.InvokeStatic("ReplaceWithOracleString", types, args);
            combinedExpression = ((string)(args[0]));
            oldStringSet = ((List<string>)(args[4]));
        }
        
        /// <summary>
        /// Same layout as ReplaceWithOracleString, except the second parameter is an object value
        /// rather than an Expression.
        /// </summary>
        [ShadowingAttribute("ReplaceWithOracleStringByValue@5")]
        public static void ReplaceWithOracleStringByValue(ref string combinedExpression, object columnValue, string dateTimeFormat, string oracleDateTimeFormat, ref List<string> oldStringSet)
        {
            Type[] types = new Type[5];
            object[] args = new object[5];
            types[0] = BaseShadow.MakeByRefType(typeof(string));
            types[1] = typeof(object);
            types[2] = typeof(string);
            types[3] = typeof(string);
            types[4] = BaseShadow.MakeByRefType(typeof(List<string>));
            args[0] = combinedExpression;
            // The value goes through the usual null and shadow unwrapping before it reaches the
            // target.
            args[1] = (columnValue == null ? columnValue : ((columnValue is BaseShadow) ? ((BaseShadow)(columnValue)).Target : columnValue));
            args[2] = dateTimeFormat;
            args[3] = oracleDateTimeFormat;
            args[4] = oldStringSet;
            m_privateType.InvokeStatic("ReplaceWithOracleStringByValue", types, args);
            combinedExpression = ((string)(args[0]));
            oldStringSet = ((List<string>)(args[4]));
        }
        
        /// <summary>
        /// Field wrappers read and write the private field directly through GetField and SetField.
        /// Any validation or side effect in the matching property setter is bypassed. Tests can use
        /// this to set up states the public path would not allow.
        /// </summary>
        [ShadowingAttribute("_currentExpString")]
        public string _currentExpString
        {
            get
            {
                return ((string)(m_privateObject.GetField("_currentExpString")));
            }
            set
            {
                m_privateObject.SetField("_currentExpString", value);
            }
        }
        
        /// <summary>
        /// Direct field access, bypassing the CombinedExpression accessors.
        /// </summary>
        [ShadowingAttribute("_combinedExpString")]
        public string _combinedExpString
        {
            get
            {
                return ((string)(m_privateObject.GetField("_combinedExpString")));
            }
            set
            {
                m_privateObject.SetField("_combinedExpString", value);
            }
        }
        
        /// <summary>
        /// Direct field access, bypassing the CurrentColumn accessors.
        /// </summary>
        [ShadowingAttribute("_columnName")]
        public string _columnName
        {
            get
            {
                return ((string)(m_privateObject.GetField("_columnName")));
            }
            set
            {
                m_privateObject.SetField("_columnName", value);
            }
        }
        
        /// <summary>
        /// Declared as ArrayList, while the CurrentValues property returns IList. A value of
        /// another IList type fails the cast on get.
        /// </summary>
        [ShadowingAttribute("_currentValues")]
        public ArrayList _currentValues
        {
            get
            {
                return ((ArrayList)(m_privateObject.GetField("_currentValues")));
            }
            set
            {
                m_privateObject.SetField("_currentValues", value);
            }
        }
        
        /// <summary>
        /// Writing this field changes the sibling link without running the NextSibling setter or
        /// SetNextSibling.
        /// </summary>
        [ShadowingAttribute("_nextSibling")]
        public Expression _nextSibling
        {
            get
            {
                return ((Expression)(m_privateObject.GetField("_nextSibling")));
            }
            set
            {
                m_privateObject.SetField("_nextSibling", value);
            }
        }
        
        /// <summary>
        /// A static field read through GetStaticField. With no setter wrapper, tests can read it
        /// but cannot change it through this accessor.
        /// </summary>
        [ShadowingAttribute("DefaultExpression")]
        public static string DefaultExpression
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("DefaultExpression")));
            }
        }
        
        /// <summary>
        /// Read-only static field access, in the same way as DefaultExpression.
        /// </summary>
        [ShadowingAttribute("InvalidExpression")]
        public static string InvalidExpression
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("InvalidExpression")));
            }
        }
    }
}
