/*
 * Lets unit tests reach the framework's generic view gateway type through MSTest's PrivateType and
 * PrivateObject, so they can call its static and non-public members and read or write its private
 * fields. A static constructor resolves the shadowed type once for each closed T and keeps it in
 * m_privateType. Static wrappers call through that PrivateType, while instance wrappers call
 * through the PrivateObject given to the constructor or built by AttachShadow. Each method or
 * property wrapper builds a Type[] naming the exact target overload and an object[] of matching
 * arguments, unwraps object- or T-typed arguments that are BaseShadow instances to their Target,
 * and casts the result back to the declared type. Static state reached here lives on the shadowed
 * type, so it carries over between calls that use the same T.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Ixsalio.DBFramework;
    using Ixsalio.DBFramework.Gateway;
    using Ixsalio.DBFramework.Reflection;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;

    /// <summary>
    /// ViewGateway&lt;T&gt; Accessor for unit testing
    /// </summary>
    [Shadowing("Ixsalio.DBFramework.Gateway.ViewGateway`1")]
    public class ViewGateway_Accessor<T> : BaseShadow, IGateway_Accessor where T: new()
    {

        #region Static Shadow

        /// <summary>
        /// Internally used to obtain The Type Instance of current ShadowClass for static method invoking or static field accessing.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// The static constructor.
        /// </summary>
        static ViewGateway_Accessor()
        {
            // PrivateType loads the target type by this assembly display name, so the framework
            // assembly must resolve under exactly this identity at test time. If loading fails,
            // the exception escapes the static constructor. The runtime then reports
            // TypeInitializationException for every later use of this closed accessor type,
            // including static wrappers that never touch a database.
            string assemblyQualifiedName = "Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null";
            // The static constructor runs once for each closed generic type, so
            // ViewGateway_Accessor<A> and ViewGateway_Accessor<B> each get their own
            // m_privateType. The line closes the open accessor over the current T, asks
            // BaseShadow.GetTargetType for the type that closed accessor shadows, and passes that
            // type's FullName to PrivateType. For a closed generic, FullName includes the
            // bracketed, assembly-qualified type argument, which is how the matching closed
            // gateway type is found.
            m_privateType = new PrivateType(assemblyQualifiedName, BaseShadow.GetTargetType(typeof(ViewGateway_Accessor<>).MakeGenericType(typeof(T))).FullName);
        }
        #endregion

        #region Shadowing Attached Constructor
        /// <summary>
        /// Internally used. Constructs an instance with a PrivateObject attached.
        /// </summary>
        /// <param name="privateObject">PrivateObject</param>
        public ViewGateway_Accessor(PrivateObject privateObject)
            : base(privateObject) 
        {
        }
        #endregion

        #region Shortcut Methods
        /// <summary>
        /// Internally used. Obtains the ShadowClass definition Type.
        /// </summary>
        public static PrivateType ShadowedType { get { return m_privateType;} }

        /// <summary>
        /// Attaches the shadow instance to the target instance
        /// </summary>
        /// <param name="targetInstance"></param>
        /// <returns></returns>
        public static ViewGateway_Accessor<T> AttachShadow(object targetInstance)
        {
            // The new PrivateObject binds the given target to m_privateType rather than to the
            // target's own runtime type. Instance wrappers called on the returned accessor
            // therefore look up members on the shadowed gateway type. A null or unrelated
            // targetInstance is not checked here.
            return new ViewGateway_Accessor<T>(new PrivateObject(targetInstance, m_privateType));
        } 

        #endregion

        #region Static Method Shadow
        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定查询条件的记录数
        /// [Parameter] <param name="condition">查询条件（可以为空）</param>
        /// [Return] 1:成功,0:不成功；-1:没有记录
        /// </summary>
        [Shadowing("Count@1")]
        public static int Count(string condition)
        {
            // This Type[] picks the overload. The target has both Count(string) and Count(), and
            // PrivateType matches the method name together with these parameter types. The array
            // must keep the same order and length as m_parameters. A null condition still binds to
            // the string overload, because the types come from this array and not from the
            // argument values.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                condition
            };
            // The boxed result is unboxed directly to int. A null return throws
            // NullReferenceException. A boxed value of any other numeric type throws
            // InvalidCastException, because unboxing needs the exact type.
            return (int)m_privateType.InvokeStatic("Count", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取所有的数量
        /// [Parameter]
        /// [Return] 1:成功,0:不成功；-1:没有记录
        /// </summary>
        [Shadowing("Count@0")]
        public static int Count()
        {
            // The empty Type[] is what selects the parameterless Count out of the two target
            // methods with that name. The empty argument array must stay empty to match it.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            return (int)m_privateType.InvokeStatic("Count", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取分组类的数量
        /// [Parameter] <param name="condition">查询条件</param><param name="groupBy">分组表达</param>
        /// [Return]
        /// </summary>
        [Shadowing("CountGroup@2")]
        public static List<int> CountGroup(string condition, string groupBy)
        {
            // CountGroup(condition, groupBy) and CountGroup(groupBy) share a name, and two string
            // entries select the two-argument target. Both parameters are strings, so swapping
            // condition and groupBy still compiles and binds. The target then receives each value
            // in the other role.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                condition,
                groupBy
            };
            // The result is cast, not converted, to List<int>. A list of another element type
            // throws InvalidCastException, while a null result passes through the cast as null.
            return (List<int>)m_privateType.InvokeStatic("CountGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定分组的所有分组类的数量
        /// [Parameter] <param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("CountGroup@1")]
        public static List<int> CountGroup(string groupBy)
        {
            // With a single string entry, the lookup binds the target's one-parameter CountGroup.
            // For example, CountGroup("g") sends "g" as groupBy with no condition at all.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                groupBy
            };
            // groupBy is forwarded unchanged, whether it is null or empty. Whatever happens for
            // those values is decided by the target.
            return (List<int>)m_privateType.InvokeStatic("CountGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列的所有的合计
        /// [Parameter] <param name="columnName">列名</param>
        /// [Return]
        /// </summary>
        [Shadowing("Sum@1")]
        public static double Sum(string columnName)
        {
            // Every parameter of both Sum overloads is a string, so the only thing separating
            // Sum(columnName) from Sum(columnName, condition) is the length of this array.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName
            };
            // Unboxing to double succeeds only for a boxed double. A null result throws
            // NullReferenceException, and a boxed decimal or int throws InvalidCastException
            // instead of being converted.
            return (double)m_privateType.InvokeStatic("Sum", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定条件的列合计
        /// [Parameter] <param name="columnName">列名</param><param name="condition">查询条件</param>
        /// [Return]
        /// </summary>
        [Shadowing("Sum@2")]
        public static double Sum(string columnName, string condition)
        {
            // columnName comes first and condition second. Since both are strings, a caller who
            // swaps them gets no compile error and sends the column name as the condition.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition
            };
            // Same unboxing rule as the one-argument Sum: the target must hand back a boxed double
            // exactly.
            return (double)m_privateType.InvokeStatic("Sum", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列指定条件所有分组类的合计
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="condition">查询条件（可以为空）</param><param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("SumGroup@3")]
        public static List<double> SumGroup(string columnName, string condition, string groupBy)
        {
            // The three string slots map by position to columnName, condition and groupBy. A
            // caller who swaps condition and groupBy gets no compile error, and the target
            // receives them in the wrong roles.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                groupBy
            };
            // A null list from the target comes back as null. A list of another element type makes
            // the cast throw InvalidCastException.
            return (List<double>)m_privateType.InvokeStatic("SumGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列所有分组类的合计
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("SumGroup@2")]
        public static List<double> SumGroup(string columnName, string groupBy)
        {
            // Two strings here select SumGroup(columnName, groupBy). Sum(columnName, condition)
            // also takes two strings, so only the method name passed to InvokeStatic keeps the two
            // apart.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                groupBy
            };
            // Same cast rule as the three-argument SumGroup: a null list passes through, and any
            // other list type throws.
            return (List<double>)m_privateType.InvokeStatic("SumGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取数据值
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("GetScalarValue@1")]
        public static double GetScalarValue(object obj)
        {
            // The parameter type is fixed to object, so the call binds the object-typed target
            // method whatever obj's runtime type is.
            Type[] m_parameterTypes = new Type[] {
                typeof(object)
            };
            // Accessors are unwrapped before the call. If obj is a BaseShadow, its Target is
            // passed, so the target method sees the gateway-side object rather than the test
            // wrapper. Any other value, null included, goes through unchanged.
            object[] m_parameters = new object[] {
                (obj as BaseShadow != null) ? ((BaseShadow)obj).Target : obj
            };
            // The unboxing to double throws InvalidCastException if the target returns any other
            // boxed type, and NullReferenceException if it returns null.
            return (double)m_privateType.InvokeStatic("GetScalarValue", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将数据值转换为Int类型
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("GetIntScalarValue@1")]
        public static int GetIntScalarValue(object obj)
        {
            // The argument is handled the same way as in GetScalarValue: a BaseShadow is replaced
            // by its Target, and the object parameter type keeps the binding independent of the
            // value's runtime type.
            Type[] m_parameterTypes = new Type[] {
                typeof(object)
            };
            object[] m_parameters = new object[] {
                (obj as BaseShadow != null) ? ((BaseShadow)obj).Target : obj
            };
            // The result must be a boxed int. A boxed long or double coming back from the target
            // throws InvalidCastException here.
            return (int)m_privateType.InvokeStatic("GetIntScalarValue", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列指定条件所有分组类的最大值
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="condition">查询条件（可以为空）</param><param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("MaxGroup@3")]
        public static List<object> MaxGroup(string columnName, string condition, string groupBy)
        {
            // The arguments go in as columnName, condition, groupBy, all strings. The compiler
            // cannot catch a swap between condition and groupBy.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                groupBy
            };
            // The list is typed List<object>, so each element keeps whatever runtime type the
            // target stored in it. Callers cast element by element.
            return (List<object>)m_privateType.InvokeStatic("MaxGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列所有分组类的最大值
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("MaxGroup@2")]
        public static List<object> MaxGroup(string columnName, string groupBy)
        {
            // Two string entries select the two-argument MaxGroup. Called with (columnName,
            // groupBy), it runs without any condition.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                groupBy
            };
            // A null list is returned as null. Any list that is not exactly List<object> throws
            // InvalidCastException.
            return (List<object>)m_privateType.InvokeStatic("MaxGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列所有分组类的最大值与最小值
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="sql">SQL表达</param>
        /// [Return]
        /// </summary>
        [Shadowing("MaxMinGroup@2")]
        public static List<object> MaxMinGroup(string columnName, string sql)
        {
            // The second string is named sql rather than condition and is forwarded exactly as
            // given. No checking of its content happens in this wrapper.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                sql
            };
            // Whatever mix of values the target puts in the list comes back untouched as
            // List<object>.
            return (List<object>)m_privateType.InvokeStatic("MaxMinGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列指定条件所有分组类的最小值
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="condition">查询条件（可以为空）</param><param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("MinGroup@3")]
        public static List<object> MinGroup(string columnName, string condition, string groupBy)
        {
            // MinGroup is built the same way as MaxGroup: three strings bound by position. A
            // swapped condition and groupBy compiles and binds without complaint.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                groupBy
            };
            // The elements' runtime types are whatever the target stored; the cast only checks the
            // list type itself.
            return (List<object>)m_privateType.InvokeStatic("MinGroup", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取指定列所有分组类的最小值
        /// [Parameter] <param name="columnName">列名(不能为空)</param><param name="groupBy">分组表达（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("MinGroup@2")]
        public static List<object> MinGroup(string columnName, string groupBy)
        {
            // The two-string Type[] selects the MinGroup overload that takes a column and a
            // grouping only.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                groupBy
            };
            // A null list passes through as null. Another list type throws InvalidCastException.
            return (List<object>)m_privateType.InvokeStatic("MinGroup", m_parameterTypes, m_parameters);
        }
        #endregion

        #region Non Public Method Shadow
        /// <summary>
        /// ShadowedMethod
        /// [Summary] 检查是否存在此主键的记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("ExistsById@0")]
        public bool ExistsById()
        {
            // Unlike the static wrappers, this one goes through m_privateObject. It only works on
            // an accessor built from a target instance, either through the constructor or
            // AttachShadow, and its answer reflects that wrapped instance.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            // The boolean is unboxed directly. A null return from the target throws
            // NullReferenceException rather than giving false.
            return (bool)m_privateObject.Invoke("ExistsById", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 检查是否存在此主键的记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("ExistsByPK@0")]
        public bool ExistsByPK()
        {
            // Same shape as ExistsById, but bound by name to ExistsByPK. Both take no parameters,
            // so only the method name separates them.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            // This call also needs an accessor attached to a gateway instance, because it goes
            // through m_privateObject.
            return (bool)m_privateObject.Invoke("ExistsByPK", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 检查是否满足条件的记录是否存在（可进行委托拦截）
        /// [Parameter] <param name="condition">查询条件,可以为空时返回True</param>
        /// [Return]
        /// </summary>
        [Shadowing("Exists@1")]
        public static bool Exists(string condition)
        {
            // It is static even though it sits among the instance wrappers. It uses m_privateType
            // and needs no attached instance.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                condition
            };
            // The result is unboxed to bool, so a null return throws NullReferenceException rather
            // than counting as false.
            return (bool)m_privateType.InvokeStatic("Exists", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 检查是否满足sql表达式的记录是否存在（可进行委托拦截）
        /// [Parameter] <param name="sql">sql表达</param>
        /// [Return]
        /// </summary>
        [Shadowing("ExistsBySql@1")]
        public static bool ExistsBySql(string sql)
        {
            // The sql string is forwarded exactly as given to the target's ExistsBySql.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                sql
            };
            // No attached instance is needed here; the call runs through m_privateType.
            return (bool)m_privateType.InvokeStatic("ExistsBySql", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 浅复制当前对象的属性赋值到目标对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("ShadowCopyTo@1")]
        public void ShadowCopyTo(T targetEntity)
        {
            // The declared parameter type goes through BaseShadow.GetTargetType(typeof(T)), and
            // the argument is unwrapped to Target when it is a BaseShadow. The type and the value
            // used for binding are therefore both in gateway-side terms.
            Type[] m_parameterTypes = new Type[] {
                BaseShadow.GetTargetType(typeof(T))
            };
            // targetEntity is cast to object before the conditional so both branches share a type.
            // A null targetEntity is forwarded as null.
            object[] m_parameters = new object[] {
                (targetEntity as BaseShadow != null) ? (targetEntity as BaseShadow).Target : ((object)targetEntity)
            };
            // Returns nothing. The copy is visible only through the object that was passed in, or
            // through the Target of the shadow that was passed.
            m_privateObject.Invoke("ShadowCopyTo", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 浅复制当前对象的属性赋值到目标对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("ShadowCopyTo@1")]
        public void ShadowCopyTo(object targetEntity)
        {
            // Both ShadowCopyTo wrappers carry the same tag, and this one binds the target's
            // object-typed overload. From C#, an argument typed as T selects the T wrapper,
            // because an identity match beats a conversion to object; any other argument lands
            // here.
            Type[] m_parameterTypes = new Type[] {
                typeof(object)
            };
            // As with the T overload, a BaseShadow argument is replaced by its Target. null and
            // plain objects pass through unchanged.
            object[] m_parameters = new object[] {
                (targetEntity as BaseShadow != null) ? ((BaseShadow)targetEntity).Target : targetEntity
            };
            // The call goes through m_privateObject, so the accessor must be attached to a gateway
            // instance.
            m_privateObject.Invoke("ShadowCopyTo", m_parameterTypes, m_parameters);
        }
        #endregion

        #region Static Method Shadow
        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将DataTable中的数据值赋值到实体对象中
        /// [Parameter] <param name="adaptedTable">包含记录的DataTable</param>
        /// [Return]
        /// </summary>
        [Shadowing("ToObjects@1")]
        public static List<T> ToObjects(DataTable adaptedTable)
        {
            // ToObjects has two overloads with the same tag. The DataTable entry here selects the
            // table-based target, as opposed to the row-collection one.
            Type[] m_parameterTypes = new Type[] {
                typeof(DataTable)
            };
            object[] m_parameters = new object[] {
                adaptedTable
            };
            // The raw result is kept as object first so it can be rewrapped below before the final
            // cast.
            object returnObject = m_privateType.InvokeStatic("ToObjects", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            // The object is wrapped only when the declared return type derives from BaseShadow.
            // Otherwise it is cast directly, and a null result passes the cast as null.
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                // GetMethod finds the public static AttachShadow by name. Invoke with a null
                // target calls it statically, and its result replaces returnObject before the
                // cast.
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            // The cast checks the exact list type. A list whose element type differs from T throws
            // InvalidCastException.
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将DataTable中的数据值赋值到实体对象中
        /// [Parameter] <param name="adaptedRows">包含记录的DataRowCollection</param>
        /// [Return]
        /// </summary>
        [Shadowing("ToObjects@1")]
        public static List<T> ToObjects(DataRowCollection adaptedRows)
        {
            // Shares the ToObjects tag with the DataTable overload. Putting DataRowCollection in
            // the Type[] is what runs the target's row-collection overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(DataRowCollection)
            };
            object[] m_parameters = new object[] {
                adaptedRows
            };
            // The rewrapping and cast that follow behave exactly as in the DataTable overload.
            object returnObject = m_privateType.InvokeStatic("ToObjects", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将类型为T的对象转换为DataTable
        /// [Parameter] <param name="entities">包含记录的实现了IList或IList&lt;T&gt;的对象集合</param>
        /// [Return]
        /// </summary>
        [Shadowing("ToTable@1")]
        public static DataTable ToTable(IList<T> entities)
        {
            // Bound with typeof(IList<T>) as written, with no mapping through GetTargetType and no
            // unwrapping of elements. The list and its items reach the target exactly as given.
            // From C#, a List<T> argument picks this wrapper, while a T[] picks the params one
            // because the array type is an identity match.
            Type[] m_parameterTypes = new Type[] {
                typeof(IList<T>)
            };
            object[] m_parameters = new object[] {
                entities
            };
            // The DataTable comes back through a reference cast, so a null result stays null.
            return (DataTable)m_privateType.InvokeStatic("ToTable", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将类型为T的对象转换为DataTable
        /// [Parameter] <param name="entities">类型为T的对象</param>
        /// [Return]
        /// </summary>
        [Shadowing("ToTable@1")]
        public static DataTable ToTable(params T[] entities)
        {
            // MakeArrayType with rank 1 gives a one-dimensional array of the gateway-side element
            // type. It must match the target's params parameter for the lookup to succeed.
            Type[] m_parameterTypes = new Type[] {
                BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(T)), 1)
            };
            // A new array is built only when entities is non-null and its runtime type differs
            // from that target array type. BaseShadow.TransferArray then receives the target array
            // type and BaseShadow.GetTargetObject as the element converter. If the types already
            // match, the caller's own array is passed. ToTable() with no arguments passes an empty
            // array, and an explicit null passes null.
            object[] m_parameters = new object[] {
                (entities != null && BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(T)), 1) != entities.GetType()) ? BaseShadow.TransferArray(entities, BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(T)), 1), BaseShadow.GetTargetObject) : entities
            };
            return (DataTable)m_privateType.InvokeStatic("ToTable", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将类型为T的对象转换为DataTable
        /// [Parameter] <param name="entities">包含记录的实现了IList或IList&lt;T&gt;的对象集合</param>
        /// [Return]
        /// </summary>
        [Shadowing("ToTable@2")]
        public static DataTable ToTable(bool isAdapted, IList<T> entities)
        {
            // The bool entry keeps this overload apart from the one-argument ToTable overloads
            // that share the name. isAdapted is boxed into the argument array.
            Type[] m_parameterTypes = new Type[] {
                typeof(bool), 
                typeof(IList<T>)
            };
            object[] m_parameters = new object[] {
                isAdapted,
                entities
            };
            // Like the one-argument IList overload, the list and its items are passed without any
            // unwrapping.
            return (DataTable)m_privateType.InvokeStatic("ToTable", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将类型为T的对象转换为DataTable
        /// [Parameter] <param name="entities">类型为T的对象</param>
        /// [Return]
        /// </summary>
        [Shadowing("ToTable@2")]
        public static DataTable ToTable(bool isAdapted, params T[] entities)
        {
            // The leading bool followed by the mapped array type selects the two-argument params
            // overload of the target.
            Type[] m_parameterTypes = new Type[] {
                typeof(bool), 
                BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(T)), 1)
            };
            // The same array handling as the single-argument params version applies. A matching
            // array is passed as is, a different one is rebuilt through TransferArray, and null
            // stays null.
            object[] m_parameters = new object[] {
                isAdapted,
                (entities != null && BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(T)), 1) != entities.GetType()) ? BaseShadow.TransferArray(entities, BaseShadow.MakeArrayType(BaseShadow.GetTargetType(typeof(T)), 1), BaseShadow.GetTargetObject) : entities
            };
            return (DataTable)m_privateType.InvokeStatic("ToTable", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 批量创建类型为T的实体对象
        /// [Parameter] <param name="count">创建的实体数量</param>
        /// [Return] 类型为T的实体对象集合
        /// </summary>
        [Shadowing("CreateInstances@1")]
        public static List<T> CreateInstances(int count)
        {
            // count is boxed and forwarded without any range check. What the target does with zero
            // or a negative count is decided there.
            Type[] m_parameterTypes = new Type[] {
                typeof(int)
            };
            object[] m_parameters = new object[] {
                count
            };
            // The returned list is rewrapped only when List<T> derives from BaseShadow. Otherwise
            // it is cast as is.
            object returnObject = m_privateType.InvokeStatic("CreateInstances", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将成员名称转换为列名称
        /// [Parameter] <param name="propertyName">成员名称</param>
        /// [Return] 对应的数据列名
        /// </summary>
        [Shadowing("ToColumnName@1")]
        public static string ToColumnName(string propertyName)
        {
            // Both ToColumnName and ToPropertyName forward one string and return the target's
            // string unchanged.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                propertyName
            };
            // A null result returns null, because a reference cast does not throw on null.
            return (string)m_privateType.InvokeStatic("ToColumnName", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 将列名称转换为成员名称
        /// [Parameter] <param name="columnName">列名称</param>
        /// [Return] 实体类型的成员名
        /// </summary>
        [Shadowing("ToPropertyName@1")]
        public static string ToPropertyName(string columnName)
        {
            // The columnName string is forwarded unchanged, so how unknown or null names are
            // treated is decided by the target.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName
            };
            // This reference cast lets a null result through as null, as in ToColumnName.
            return (string)m_privateType.InvokeStatic("ToPropertyName", m_parameterTypes, m_parameters);
        }
        #endregion

        #region Property Shadow
        /// <summary>
        /// ShadowedProperty
        /// [Summary] 实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Entity")]
        public T Entity
        {
            // Only the setter is shadowed. It is reached through set_Entity, the metadata name of
            // the property's setter method.
            [Shadowing("set_Entity@1")]
            set
            {
                // The parameter type is mapped through GetTargetType so it matches the property's
                // real type on the gateway side.
                Type[] m_parameterTypes = new Type[] {
                    BaseShadow.GetTargetType(typeof(T))
                };
                // A shadow value is replaced by its Target, so the gateway instance stores the
                // real entity and not the test wrapper.
                object[] m_parameters = new object[] {
                    (value as BaseShadow != null) ? (value as BaseShadow).Target : ((object)value)
                };
                // Because this goes through m_privateObject, it needs an accessor attached to a
                // gateway instance. Any logic in the setter runs.
                m_privateObject.Invoke("set_Entity", m_parameterTypes, m_parameters);
            }
        }

        /// <summary>
        /// ShadowedProperty
        /// [Summary] 对数据进行排序
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("SortedOrder")]
        public static Order SortedOrder
        {
            // The static getter is called by its method name, get_SortedOrder, so no gateway
            // instance is involved.
            [Shadowing("get_SortedOrder@0")]
            get
            {
                Type[] m_parameterTypes = new Type[] {
                };
                object[] m_parameters = new object[] {
                };
                // The result is cast to Order as returned by the getter. Whatever the getter
                // computes is what the test sees.
                return (Order)m_privateType.InvokeStatic("get_SortedOrder", m_parameterTypes, m_parameters);
            }
            // The setter is shadowed too. It goes through set_SortedOrder, while _order further
            // down writes the field directly and skips any setter logic.
            [Shadowing("set_SortedOrder@1")]
            set
            {
                // Order is the declared parameter type. The value is passed as given, with no
                // unwrapping.
                Type[] m_parameterTypes = new Type[] {
                    typeof(Order)
                };
                object[] m_parameters = new object[] {
                    value
                };
                // The change is made on the shadowed type for this T. Later calls that use the
                // same T see it until something changes it again.
                m_privateType.InvokeStatic("set_SortedOrder", m_parameterTypes, m_parameters);
            }
        }

        /// <summary>
        /// ShadowedProperty
        /// [Summary] 配置信息实现
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Config")]
        public static GatewayConfig Config
        {
            // Only the getter is shadowed. The _config wrapper below reads and writes a static
            // field with that name directly.
            [Shadowing("get_Config@0")]
            get
            {
                // Empty arrays select the parameterless static getter.
                Type[] m_parameterTypes = new Type[] {
                };
                object[] m_parameters = new object[] {
                };
                // The configuration object comes back through a reference cast, so a null value
                // stays null.
                return (GatewayConfig)m_privateType.InvokeStatic("get_Config", m_parameterTypes, m_parameters);
            }
        }

        /// <summary>
        /// ShadowedProperty
        /// [Summary] 当前的Sql表达
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("CommandText")]
        public static string CommandText
        {
            // Only the getter is shadowed. The _commandText wrapper below writes a static field of
            // that name directly.
            [Shadowing("get_CommandText@0")]
            get
            {
                // Empty type and argument arrays bind the static getter get_CommandText.
                Type[] m_parameterTypes = new Type[] {
                };
                object[] m_parameters = new object[] {
                };
                return (string)m_privateType.InvokeStatic("get_CommandText", m_parameterTypes, m_parameters);
            }
        }
        #endregion

        #region Protected Method Shadow
        /// <summary>
        /// ShadowedMethod
        /// [Summary] 初始化
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("InitializeGateway@2")]
        public static void InitializeGateway(DatabaseType dbType, string connectionString)
        {
            // Two InitializeGateway overloads share the name. This Type[] of DatabaseType then
            // string selects the one taking a database kind and a connection string, and the enum
            // value is boxed into the argument array.
            Type[] m_parameterTypes = new Type[] {
                typeof(DatabaseType), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                dbType,
                connectionString
            };
            // Returns nothing. Its effect is on the static state of the shadowed type for this T.
            m_privateType.InvokeStatic("InitializeGateway", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 加载数据库配置文件初始化
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("InitializeGateway@1")]
        public static void InitializeGateway(GatewayConfig config)
        {
            // The single GatewayConfig entry selects the configuration-object overload. The config
            // is passed as given, without unwrapping.
            Type[] m_parameterTypes = new Type[] {
                typeof(GatewayConfig)
            };
            object[] m_parameters = new object[] {
                config
            };
            // Like the other overload, this returns nothing and acts on the shadowed type's static
            // state for this T.
            m_privateType.InvokeStatic("InitializeGateway", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 初始化实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("InitializeInstance@1")]
        public void InitializeInstance(T entity)
        {
            // The parameter type is mapped through GetTargetType and the value unwrapped from its
            // shadow, so both line up with the target's entity parameter.
            Type[] m_parameterTypes = new Type[] {
                BaseShadow.GetTargetType(typeof(T))
            };
            object[] m_parameters = new object[] {
                (entity as BaseShadow != null) ? (entity as BaseShadow).Target : ((object)entity)
            };
            // This instance call needs an accessor attached to a gateway instance.
            m_privateObject.Invoke("InitializeInstance", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 创建命令执行者
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("CreateCommandExecutor@0")]
        public static IViewCommandExecutor CreateCommandExecutor()
        {
            // Empty arrays select the parameterless static factory.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            // The result is cast to the interface, not wrapped. It must implement
            // IViewCommandExecutor as seen from this test assembly, and null passes through.
            return (IViewCommandExecutor)m_privateType.InvokeStatic("CreateCommandExecutor", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 创建命令反射组织者
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("CreateCommandReflector@0")]
        public static ICommandReflector_Accessor CreateCommandReflector()
        {
            // Empty type and argument arrays select the parameterless static
            // CreateCommandReflector.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            // The raw result is held as object so it can be wrapped before it is returned.
            object value = m_privateType.InvokeStatic("CreateCommandReflector", m_parameterTypes, m_parameters);
            // A null result is returned as null through a cast. Any other result is wrapped by
            // ICommandReflector_Impl.AttachShadow, so the caller gets an accessor over the
            // returned reflector, typed as ICommandReflector_Accessor, rather than the raw object.
            return (ICommandReflector_Accessor)((value == null) ? ((ICommandReflector_Impl) value) : ICommandReflector_Impl.AttachShadow(value));
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取属性关联的实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("RetrieveAssociations@0")]
        public ArrayList RetrieveAssociations()
        {
            // There are three RetrieveAssociations wrappers. C# picks this one for a call with no
            // arguments, because a parameterless method in its normal form beats the params
            // overload expanded to an empty array.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            return (ArrayList)m_privateObject.Invoke("RetrieveAssociations", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取属性关联的特定类型的实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("RetrieveAssociations@1")]
        public ArrayList RetrieveAssociations(params Type[] elementTypes)
        {
            // Calls with two or more types, or with an explicit Type[], land here. The array is
            // forwarded as is, so a null array reaches the target as null.
            Type[] m_parameterTypes = new Type[] {
                typeof(Type[])
            };
            object[] m_parameters = new object[] {
                elementTypes
            };
            return (ArrayList)m_privateObject.Invoke("RetrieveAssociations", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 获取属性关联的特定类型的实体对象
        /// [Parameter] <param name="elementType">查看具体的类型</param>
        /// [Return]
        /// </summary>
        [Shadowing("RetrieveAssociations@1")]
        public ArrayList RetrieveAssociations(Type elementType)
        {
            // RetrieveAssociations(typeof(X)) resolves here rather than to the params overload,
            // since C# prefers the normal form over the expanded one. The two target overloads are
            // then told apart by typeof(Type) versus typeof(Type[]).
            Type[] m_parameterTypes = new Type[] {
                typeof(Type)
            };
            object[] m_parameters = new object[] {
                elementType
            };
            return (ArrayList)m_privateObject.Invoke("RetrieveAssociations", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据查询条件检索数据记录对象（可进行委托拦截）
        /// [Parameter]
        /// [Return] 更新实体对象属性
        /// </summary>
        [Shadowing("RetrieveById@0")]
        public void RetrieveById()
        {
            // Returns void, so its effect can be seen only through later reads of the wrapped
            // instance's state.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            m_privateObject.Invoke("RetrieveById", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据查询条件检索数据记录对象（可进行委托拦截）
        /// [Parameter]
        /// [Return] 更新实体对象属性
        /// </summary>
        [Shadowing("RetrieveByPK@0")]
        public void RetrieveByPK()
        {
            // Same pattern as RetrieveById, bound by the name RetrieveByPK. It also needs an
            // attached instance.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            m_privateObject.Invoke("RetrieveByPK", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据此实体属性对应的Sql表达检索数据记录对象（可进行委托拦截）
        /// [Parameter] <param name="sql">sql表达</param>
        /// [Return] 更新实体对象属性
        /// </summary>
        [Shadowing("RetrieveBySql@1")]
        public virtual void RetrieveBySql(string sql)
        {
            // Declared virtual, unlike the other wrappers, so a derived accessor can override it.
            // The base call still goes through m_privateObject.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                sql
            };
            // The sql string is forwarded unchanged, and any effect shows up in the wrapped
            // instance.
            m_privateObject.Invoke("RetrieveBySql", m_parameterTypes, m_parameters);
        }
        #endregion

        #region Private Method Shadow
        /// <summary>
        /// ShadowedMethod
        /// [Summary] 清除排序方式
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("ClearOrder@0")]
        public static void ClearOrder()
        {
            // The static method is called with no arguments. Whatever it resets is static state
            // shared by every caller using the same T.
            Type[] m_parameterTypes = new Type[] {
            };
            object[] m_parameters = new object[] {
            };
            m_privateType.InvokeStatic("ClearOrder", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据条件和记录值得到一个带有分页的SQL表达
        /// [Parameter] <param name="condition">查询条件（可以为空）</param><param name="topCount">记录数</param><param name="propertyNames">属性名数组（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("ReflectSelectTop@3")]
        public static string ReflectSelectTop(string condition, int topCount, List<string> propertyNames)
        {
            // topCount is boxed and propertyNames is passed as a List<string>. The string the
            // target builds is returned as is.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(int), 
                typeof(List<string>)
            };
            object[] m_parameters = new object[] {
                condition,
                topCount,
                propertyNames
            };
            return (string)m_privateType.InvokeStatic("ReflectSelectTop", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据记录数和指定的列读取数据
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("QueryTop@2")]
        public static DataTable QueryTop(int topCount, params string[] propertyNames)
        {
            // QueryTop(5) with no names passes an empty string array, not null, because C# creates
            // an empty array for an omitted params argument. Passing null explicitly forwards null
            // instead.
            Type[] m_parameterTypes = new Type[] {
                typeof(int), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                topCount,
                propertyNames
            };
            // The table comes back through a reference cast, so a null result stays null.
            return (DataTable)m_privateType.InvokeStatic("QueryTop", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件、记录数和指定的列读取数据
        /// [Parameter] <param name="condition">查询条件（可以为空）</param><param name="topCount">记录数</param><param name="propertyNames">属性名数组（可以为空）</param>
        /// [Return]
        /// </summary>
        [Shadowing("QueryTop@3")]
        public static DataTable QueryTop(string condition, int topCount, params string[] propertyNames)
        {
            // A leading string added to the int and string[] entries selects the three-argument
            // QueryTop. An omitted propertyNames again becomes an empty array.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(int), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                topCount,
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("QueryTop", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件和指定的列读取数据（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Query@2")]
        public static DataTable Query(string condition, params string[] propertyNames)
        {
            // Query(string, string[]) and Query(PagingArg, string[]) carry the same tag. The first
            // Type[] entry alone decides which target overload runs.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("Query", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据SQL表达式取数据（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("QueryBySql@1")]
        public static DataTable QueryBySql(string sql)
        {
            // The SQL text is forwarded as given, with no inspection in this wrapper.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                sql
            };
            return (DataTable)m_privateType.InvokeStatic("QueryBySql", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接取此对象对应所有数据（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("QueryAll@1")]
        public static DataTable QueryAll(params string[] propertyNames)
        {
            // Called with no names, QueryAll() sends an empty string array. An explicit null sends
            // null.
            Type[] m_parameterTypes = new Type[] {
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("QueryAll", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据查询条件、每页记录数、指定读取的页数和指定的列反射创建分页的数据记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("ReflectSelectPaging@5")]
        public static string ReflectSelectPaging(string condition, int pageSize, int pageIndex, List<string> propertyNames, bool sqlServer2000)
        {
            // The five arguments map by position. pageSize comes before pageIndex, and both are
            // int, so swapping them compiles and binds but asks for a different page. For example,
            // (cond, 20, 3, names, false) sends pageSize 20 and pageIndex 3.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(int), 
                typeof(int), 
                typeof(List<string>), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                condition,
                pageSize,
                pageIndex,
                propertyNames,
                sqlServer2000
            };
            // Returns the string built by the target, unchanged.
            return (string)m_privateType.InvokeStatic("ReflectSelectPaging", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件、每页记录数、指定读取的页数和指定的列分页读取数据记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Query@4")]
        public static DataTable Query(string condition, PagingArg pagingArg, bool sqlServer2000, params string[] propertyNames)
        {
            // Four Query wrappers take a PagingArg. Whether this Type[] has the leading string and
            // the bool decides which target overload runs; here both are present.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(PagingArg), 
                typeof(bool), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                pagingArg,
                sqlServer2000,
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("Query", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件、每页记录数、指定读取的页数和指定的列分页读取数据记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Query@3")]
        public static DataTable Query(string condition, PagingArg pagingArg, params string[] propertyNames)
        {
            // Compared with the four-argument form, this leaves out the bool, so the target's
            // overload without the sqlServer2000 flag is bound.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(PagingArg), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                pagingArg,
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("Query", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据每页记录数、指定读取的页数和指定的列分页读取数据记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Query@2")]
        public static DataTable Query(PagingArg pagingArg, params string[] propertyNames)
        {
            // This form leaves out both the condition and the flag, giving just PagingArg then
            // string[].
            Type[] m_parameterTypes = new Type[] {
                typeof(PagingArg), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                pagingArg,
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("Query", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据每页记录数、指定读取的页数和指定的列分页读取数据记录（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Query@3")]
        public static DataTable Query(PagingArg pagingArg, bool sqlServer2000, params string[] propertyNames)
        {
            // Here the condition is left out and the flag kept. The bool entry separates it from
            // the (string, PagingArg, string[]) overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(PagingArg), 
                typeof(bool), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                pagingArg,
                sqlServer2000,
                propertyNames
            };
            return (DataTable)m_privateType.InvokeStatic("Query", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件检索数据记录(主要应用于视图检索)（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("QueryManyForLateBound@1")]
        public static DataTable QueryManyForLateBound(string condition)
        {
            // The condition is forwarded exactly as given.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                condition
            };
            return (DataTable)m_privateType.InvokeStatic("QueryManyForLateBound", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件检索数据记录(主要应用于视图检索)（可进行委托拦截）
        /// [Parameter] <param name="condition">查询条件,可以为空时返回所有记录</param>
        /// [Return]
        /// </summary>
        [Shadowing("FindManyForLateBound@1")]
        public static T[] FindManyForLateBound(string condition)
        {
            // The single string Type[] binds the static FindManyForLateBound.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                condition
            };
            // The result is kept as object because it may have to be rebuilt as T[] before it is
            // returned.
            object value = m_privateType.InvokeStatic("FindManyForLateBound", m_parameterTypes, m_parameters);
            // A null result is returned straight away, cast to T[], without any array conversion.
            if (value == null) return (T[])value;
            // T[] is the array type the caller expects; it is compared against the runtime type of
            // what the target returned.
            Type m_valueType = typeof(T[]);
            // When the returned array's runtime type is not exactly T[], it is rebuilt through
            // BaseShadow.TransferArray with the attacher from GetShadowAttacher(T[]). When the
            // types already match, the target's array is returned as is.
            if (m_valueType != value.GetType()) value = BaseShadow.TransferArray((Array)value, m_valueType, BaseShadow.GetShadowAttacher(m_valueType));
            return (T[]) value;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件检索数据记录(主要应用于视图检索)（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("QueryManyByInterrelationForLateBound@2")]
        public DataTable QueryManyByInterrelationForLateBound(Type interrelationType, string referenceCondition)
        {
            // This is an instance call, so it needs an attached accessor. It passes the
            // interrelation type and the reference condition in that order.
            Type[] m_parameterTypes = new Type[] {
                typeof(Type), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                interrelationType,
                referenceCondition
            };
            // The DataTable comes back through a reference cast, so null stays null.
            return (DataTable)m_privateObject.Invoke("QueryManyByInterrelationForLateBound", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据查询条件检索数据记录(主要应用于视图检索)（可进行委托拦截）
        /// [Parameter] <param name="interrelationType">参考对象类型</param><param name="referenceCondition">参考对象的Sql表达式</param>
        /// [Return]
        /// </summary>
        [Shadowing("FindManyByInterrelationForLateBound@2")]
        public T[] FindManyByInterrelationForLateBound(Type interrelationType, string referenceCondition)
        {
            // The instance counterpart of FindManyForLateBound, with the same pair of arguments as
            // QueryManyByInterrelationForLateBound.
            Type[] m_parameterTypes = new Type[] {
                typeof(Type), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                interrelationType,
                referenceCondition
            };
            // The raw array comes back as object, from the wrapped instance rather than the static
            // type.
            object value = m_privateObject.Invoke("FindManyByInterrelationForLateBound", m_parameterTypes, m_parameters);
            // A null result skips the array conversion and returns null. A non-null result is
            // rebuilt only when its runtime type is not exactly T[].
            if (value == null) return (T[])value;
            Type m_valueType = typeof(T[]);
            if (m_valueType != value.GetType()) value = BaseShadow.TransferArray((Array)value, m_valueType, BaseShadow.GetShadowAttacher(m_valueType));
            return (T[]) value;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 列值去重
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@1")]
        public static IList Distinct(string columnName)
        {
            // The non-generic Distinct returns the target's IList as is. Its element types are
            // whatever the target produced.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 列值去重,并对此列的值进行排序
        /// [Parameter] <param name="columnName">列名(数据库列,不是属性名)</param><param name="direction">排序方式</param>
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@2")]
        public static IList Distinct(string columnName, OrderDirection direction)
        {
            // The Distinct@2 tag is shared by three wrappers: (string, OrderDirection), (string,
            // bool) and (string, string). The second Type[] entry alone selects the target
            // overload; here it is OrderDirection.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(OrderDirection)
            };
            object[] m_parameters = new object[] {
                columnName,
                direction
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 列值去重,可忽略值为null
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@2")]
        public static IList Distinct(string columnName, bool ignoreNull)
        {
            // From C#, Distinct("c", true) binds this bool wrapper, and the bool entry sends it to
            // the target's ignoreNull overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                columnName,
                ignoreNull
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@2")]
        public static IList Distinct(string columnName, string condition)
        {
            // Distinct("c", "cond") binds this wrapper, and the second string is sent as the
            // condition.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,可忽略值为null
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@3")]
        public static IList Distinct(string columnName, string condition, bool ignoreNull)
        {
            // The three-argument overloads differ only in their last entry, bool here versus
            // OrderDirection below.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                ignoreNull
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,并对此列的值进行排序
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@3")]
        public static IList Distinct(string columnName, string condition, OrderDirection direction)
        {
            // This selects the overload taking a condition and a direction, without the ignoreNull
            // flag.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(OrderDirection)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                direction
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,并对此列的值进行排序
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@4")]
        public static IList Distinct(string columnName, string condition, OrderDirection direction, bool ignoreNull)
        {
            // The four-argument form carries both the direction and ignoreNull, in that order.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(OrderDirection), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                direction,
                ignoreNull
            };
            return (IList)m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 转换为整型列表
        /// [Parameter] <param name="dt"></param>
        /// [Return][Remark]不能是判断DataTable是否为null或Rows数量小于1,因为在外部已经做了这样的判断 
        /// </summary>
        [Shadowing("ConvertToList@3")]
        public static void ConvertToList(DataTable dt, IList result, bool ignoreNull)
        {
            // Returns void. The result list is passed by reference, so whatever the target puts in
            // it shows up in the caller's own list after the call.
            Type[] m_parameterTypes = new Type[] {
                typeof(DataTable), 
                typeof(IList), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                dt,
                result,
                ignoreNull
            };
            // dt is forwarded without any null or row-count check in this wrapper.
            m_privateType.InvokeStatic("ConvertToList", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 列值去重
        /// [Parameter] <param name="columnName">列名(数据库列,不是属性名)</param>
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("Distinct@1")]
        public static List<TColumn> Distinct<TColumn>(string columnName)
        {
            // The parameter types are the same as for the non-generic Distinct(string). The
            // generic type-argument array further down is what separates the two.
            Type[] m_parameterTypes = new Type[] {
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName
            };
            // With TColumn passed as the generic argument, PrivateType binds the generic Distinct
            // definition closed over that type. For example, Distinct<int>("Age") calls the
            // target's Distinct<int>(string).
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            // This InvokeStatic overload takes the generic type arguments as its fourth parameter.
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            // The closed List<TColumn> type is checked against BaseShadow. If it does not derive
            // from it, the object is cast directly.
            Type tReturnType = typeof(List<TColumn>);
            // Only a return type derived from BaseShadow gets rewrapped; otherwise the object is
            // used as returned.
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                // AttachShadow is found by name on the return type and invoked statically with the
                // raw result.
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            // The list's element type must be exactly TColumn. A List<object> coming back throws
            // InvalidCastException.
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 列值去重,可忽略值为null
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Distinct@2")]
        public static List<TColumn> Distinct<TColumn>(string columnName, bool ignoreNull)
        {
            // The string and bool entries plus TColumn bind the generic ignoreNull overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                columnName,
                ignoreNull
            };
            // As in the single-argument version, this array makes the lookup bind the generic
            // method rather than the non-generic one with the same parameters.
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            Type tReturnType = typeof(List<TColumn>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 列值去重,并对此列的值进行排序
        /// [Parameter] <param name="columnName">列名(数据库列,不是属性名)</param><param name="direction">排序方式</param>
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("Distinct@2")]
        public static List<TColumn> Distinct<TColumn>(string columnName, OrderDirection direction)
        {
            // The OrderDirection entry selects the generic overload that sorts by direction,
            // closed over TColumn.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(OrderDirection)
            };
            object[] m_parameters = new object[] {
                columnName,
                direction
            };
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            Type tReturnType = typeof(List<TColumn>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重
        /// [Parameter]
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("Distinct@2")]
        public static List<TColumn> Distinct<TColumn>(string columnName, string condition)
        {
            // Two strings plus TColumn bind the generic column-and-condition overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition
            };
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            Type tReturnType = typeof(List<TColumn>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,可忽略值为null
        /// [Parameter]
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("Distinct@3")]
        public static List<TColumn> Distinct<TColumn>(string columnName, string condition, bool ignoreNull)
        {
            // The string, string and bool entries select the generic overload with a condition and
            // ignoreNull.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                ignoreNull
            };
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            Type tReturnType = typeof(List<TColumn>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,并对此列的值进行排序
        /// [Parameter] <param name="columnName">列名(数据库列,不是属性名)</param>
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("Distinct@3")]
        public static List<TColumn> Distinct<TColumn>(string columnName, string condition, OrderDirection direction)
        {
            // A trailing OrderDirection selects the generic overload with a condition and a
            // direction.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(OrderDirection)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                direction
            };
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            Type tReturnType = typeof(List<TColumn>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,并对此列的值进行排序
        /// [Parameter]
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("Distinct@4")]
        public static List<TColumn> Distinct<TColumn>(string columnName, string condition, OrderDirection direction, bool ignoreNull)
        {
            // The generic form with all four arguments, in the order columnName, condition,
            // direction, ignoreNull.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(OrderDirection), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                direction,
                ignoreNull
            };
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            object returnObject = m_privateType.InvokeStatic("Distinct", m_parameterTypes, m_parameters, m_genericTypeArguments);
            Type tReturnType = typeof(List<TColumn>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<TColumn>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 根据指定条件	列值去重,并对此列的值进行排序
        /// [Parameter] <param name="columnName">列名(数据库列,不是属性名)</param><param name="condition">查询条件</param><param name="direction">排序方式</param>
        /// [Return][Remark]区分不同的数据库(如SQL Server 2000中text类型的数据不支持distinct)
        /// </summary>
        [Shadowing("DistinctDataTable@3")]
        public static DataTable DistinctDataTable(string columnName, string condition, OrderDirection direction)
        {
            // This returns a DataTable instead of a list. The parameter order is the same as the
            // three-argument direction overload of Distinct.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string), 
                typeof(OrderDirection)
            };
            object[] m_parameters = new object[] {
                columnName,
                condition,
                direction
            };
            return (DataTable)m_privateType.InvokeStatic("DistinctDataTable", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 转换为整型列表
        /// [Parameter] <param name="dt"></param>
        /// [Return][Remark]不能是判断DataTable是否为null或Rows数量小于1,因为在外部已经做了这样的判断 
        /// </summary>
        [Shadowing("ConvertToList@3")]
        public static void ConvertToList<TColumn>(DataTable dt, List<TColumn> result, bool ignoreNull)
        {
            // The closed List<TColumn> type in the Type[] must match the target's generic
            // parameter after it is closed over TColumn.
            Type[] m_parameterTypes = new Type[] {
                typeof(DataTable), 
                typeof(List<TColumn>), 
                typeof(bool)
            };
            object[] m_parameters = new object[] {
                dt,
                result,
                ignoreNull
            };
            // TColumn closes the generic ConvertToList, so the list passed in has the element type
            // the target expects.
            Type[] m_genericTypeArguments = new Type[] {
                typeof(TColumn)
            };
            // The result list is shared with the caller, so entries the target writes stay in the
            // caller's list.
            m_privateType.InvokeStatic("ConvertToList", m_parameterTypes, m_parameters, m_genericTypeArguments);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 判断对象是否为DBNull.Value或DBNull.Value.ToString()
        /// [Parameter]
        /// [Return] 
        /// </summary>
        [Shadowing("IsNullData@1")]
        public static bool IsNullData(object data)
        {
            // The object parameter type keeps the binding fixed to the target's object overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(object)
            };
            // A shadow is unwrapped to its Target first, so the wrapper object itself is never
            // tested. A null data is forwarded as null.
            object[] m_parameters = new object[] {
                (data as BaseShadow != null) ? ((BaseShadow)data).Target : data
            };
            return (bool)m_privateType.InvokeStatic("IsNullData", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 读取表中的所有记录不分页（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("FindAll@1")]
        public static List<T> FindAll(params string[] propertyNames)
        {
            // FindAll() with no names sends an empty array.
            Type[] m_parameterTypes = new Type[] {
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                propertyNames
            };
            // The list is rewrapped only when List<T> derives from BaseShadow; otherwise it is
            // cast as is.
            object returnObject = m_privateType.InvokeStatic("FindAll", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 读取表中的所有记录不分页（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Find@2")]
        public static List<T> Find(string condition, params string[] propertyNames)
        {
            // The Find@2 tag is shared with Find(PagingArg, string[]). The leading string versus
            // PagingArg entry selects the target overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("Find", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 读取表中的所有记录分页（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Find@4")]
        public static List<T> Find(string condition, PagingArg pagingArg, bool sqlServer2000, params string[] propertyNames)
        {
            // This is the fullest Find form: condition, paging, sqlServer2000 flag, then names,
            // matched by position.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(PagingArg), 
                typeof(bool), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                pagingArg,
                sqlServer2000,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("Find", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 读取表中的所有记录分页（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Find@3")]
        public static List<T> Find(string condition, PagingArg pagingArg, params string[] propertyNames)
        {
            // This leaves out the flag, so the target's overload without sqlServer2000 runs.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(PagingArg), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                pagingArg,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("Find", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 读取表中的所有记录分页（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Find@3")]
        public static List<T> Find(PagingArg pagingArg, bool sqlServer2000, params string[] propertyNames)
        {
            // This leaves out the condition but keeps the flag. The Type[] starts with PagingArg
            // rather than string.
            Type[] m_parameterTypes = new Type[] {
                typeof(PagingArg), 
                typeof(bool), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                pagingArg,
                sqlServer2000,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("Find", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 读取表中的所有记录分页（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("Find@2")]
        public static List<T> Find(PagingArg pagingArg, params string[] propertyNames)
        {
            // Only paging and names are sent, which selects the smallest paged Find overload.
            Type[] m_parameterTypes = new Type[] {
                typeof(PagingArg), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                pagingArg,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("Find", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据条件和记录数和列取列表（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("FindTop@3")]
        public static List<T> FindTop(string condition, int topCount, params string[] propertyNames)
        {
            // The three-entry Type[] binds the target's FindTop that takes a condition, a count
            // and names.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                typeof(int), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                condition,
                topCount,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("FindTop", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据记录数和列取列表（可进行委托拦截）
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("FindTop@2")]
        public static List<T> FindTop(int topCount, params string[] propertyNames)
        {
            // FindTop(5) with no names sends an empty string array. It binds here rather than to
            // FindTop(T), since the argument is an int.
            Type[] m_parameterTypes = new Type[] {
                typeof(int), 
                typeof(string[])
            };
            object[] m_parameters = new object[] {
                topCount,
                propertyNames
            };
            object returnObject = m_privateType.InvokeStatic("FindTop", m_parameterTypes, m_parameters);
            Type tReturnType = typeof(List<T>);
            if (tReturnType.IsSubclassOf(typeof(BaseShadow)))
            {
                MethodInfo methodInfo = tReturnType.GetMethod("AttachShadow");
                returnObject = methodInfo.Invoke(null, new object[] { returnObject });
            }
            return (List<T>) returnObject;
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据条件取单个实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("FindTop@2")]
        public static void FindTop(string condition, T firstOne)
        {
            // Returns void and hands the target the caller's firstOne, or its Target when it is a
            // shadow. The result is visible only through that object afterwards, and a null
            // firstOne is forwarded as null.
            Type[] m_parameterTypes = new Type[] {
                typeof(string), 
                BaseShadow.GetTargetType(typeof(T))
            };
            // The unwrapped object matches the GetTargetType-mapped parameter type in the Type[].
            object[] m_parameters = new object[] {
                condition,
                (firstOne as BaseShadow != null) ? (firstOne as BaseShadow).Target : ((object)firstOne)
            };
            // The call is static, so no attached instance is needed even though an entity is
            // passed.
            m_privateType.InvokeStatic("FindTop", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 直接根据条件取单个实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("FindTop@1")]
        public static void FindTop(T firstOne)
        {
            // FindTop(x) with x typed as T binds here. Only the mapped entity type is in the
            // Type[].
            Type[] m_parameterTypes = new Type[] {
                BaseShadow.GetTargetType(typeof(T))
            };
            object[] m_parameters = new object[] {
                (firstOne as BaseShadow != null) ? (firstOne as BaseShadow).Target : ((object)firstOne)
            };
            m_privateType.InvokeStatic("FindTop", m_parameterTypes, m_parameters);
        }

        /// <summary>
        /// ShadowedMethod
        /// [Summary] 从DataTable中提取第一条数据并赋值到实体属性对象中
        /// [Parameter] <param name="dt">从数据库获得的DataTable</param>
        /// [Return]
        /// </summary>
        [Shadowing("GetFirstOne@2")]
        public static void GetFirstOne(DataTable dt, T firstOne)
        {
            // dt and firstOne are passed in that order. Whatever the target fills in is seen
            // through the caller's firstOne, or through its Target when it is a shadow.
            Type[] m_parameterTypes = new Type[] {
                typeof(DataTable), 
                BaseShadow.GetTargetType(typeof(T))
            };
            // A shadow is unwrapped so the target receives the gateway-side entity.
            object[] m_parameters = new object[] {
                dt,
                (firstOne as BaseShadow != null) ? (firstOne as BaseShadow).Target : ((object)firstOne)
            };
            // The call is static and returns nothing, so its effect appears only on the passed
            // object.
            m_privateType.InvokeStatic("GetFirstOne", m_parameterTypes, m_parameters);
        }
        #endregion

        #region Field Shadow
        /// <summary>
        /// ShadowedField
        /// [Summary] 实体对象
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("_entity")]
        public T _entity
        {
            // Only a setter exists, so tests can assign the field but cannot read it back through
            // this wrapper.
            set
            {
                // SetField writes the private field directly, skipping any logic in the Entity
                // setter, and stores the shadow's Target rather than the shadow.
                m_privateObject.SetField("_entity", (value as BaseShadow != null) ? (value as BaseShadow).Target : ((object)value));
            }
        }

        /// <summary>
        /// ShadowedField
        /// [Summary] 对数据进行排序
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("_order")]
        public static Order _order
        {
            // Reads the static field directly, not through the SortedOrder getter.
            get
            {
                // The raw field value is cast to Order; no getter logic runs.
                return (Order) m_privateType.GetStaticField("_order");
            }
            // Writing the field changes static state of the shadowed type for this T.
            set
            {
                // The value stays on the shadowed type for this T, so later tests with the same T
                // start from it unless they reset it.
                m_privateType.SetStaticField("_order", value);
            }
        }

        /// <summary>
        /// ShadowedField
        /// [Summary] 配置信息实现
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("_config")]
        public static GatewayConfig _config
        {
            // Reads the static field directly rather than through the Config getter.
            get
            {
                // A null field value comes back as null through the reference cast.
                return (GatewayConfig) m_privateType.GetStaticField("_config");
            }
            // Assigning here replaces the static configuration field for every later call with the
            // same T.
            set
            {
                // This is a direct field write, with no validation and no initialization logic
                // running.
                m_privateType.SetStaticField("_config", value);
            }
        }

        /// <summary>
        /// ShadowedField
        /// [Summary] 当前的Sql表达
        /// [Parameter]
        /// [Return]
        /// </summary>
        [Shadowing("_commandText")]
        public static string _commandText
        {
            // Reads the static field of that name directly, bypassing the CommandText getter.
            get
            {
                // Returns the field's current string, or null if it has not been set.
                return (string) m_privateType.GetStaticField("_commandText");
            }
            // Writing the field changes what later reads of it return, for every caller using the
            // same T.
            set
            {
                // The write goes straight to the static field; nothing else in the gateway is run
                // by this assignment.
                m_privateType.SetStaticField("_commandText", value);
            }
        }
        #endregion
    }

}
