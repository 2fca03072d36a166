/*
 * Gives test code access to the non-public static members of the generic AggregateEntity type
 * through MSTest's PrivateType reflection helper. A static constructor binds one PrivateType for
 * each closed T. Each wrapper packs its arguments into parallel Type and object arrays and calls
 * InvokeStatic, GetStaticField or SetStaticField by member name, then casts the boxed result back.
 * Every wrapped member is static, so each call reads or changes state that all callers share for
 * that T, and values set through the field properties remain for later calls.
 */
namespace Ixsalio.DBFramework.Gateway
{
    using Ixsalio.DBFramework;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Reflection;

    [Shadowing("Ixsalio.DBFramework.Gateway.AggregateEntity`1")]
    public class AggregateEntity_Accessor<T> : BaseShadow where T : new()
    {
        /// <summary>
        /// Each closed accessor type, such as AggregateEntity_Accessor&lt;Foo&gt;, gets its own
        /// copy of this static field and so its own binding to the target.
        /// </summary>
        protected static PrivateType m_privateType;

        /// <summary>
        /// Runs once for each T before first use; if the assembly or type cannot be resolved, any
        /// later access to the class throws a TypeInitializationException.
        /// </summary>
        static AggregateEntity_Accessor()
        {
            string assemblyName = "Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null";
            // Closes the open accessor definition over T, so the target type looked up below
            // corresponds to the same T rather than to the open definition.
            Type accessorType = typeof(AggregateEntity_Accessor<>).MakeGenericType(typeof(T));
            m_privateType = new PrivateType(assemblyName, BaseShadow.GetTargetType(accessorType).FullName);
        }

        public AggregateEntity_Accessor(PrivateObject target)
            : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get { return m_privateType; }
        }

        public static AggregateEntity_Accessor<T> AttachShadow(object target)
        {
            // Wraps an existing instance for BaseShadow; the static members below never use it,
            // since they all go through m_privateType.
            return new AggregateEntity_Accessor<T>(new PrivateObject(target, m_privateType));
        }

        [Shadowing("SortedOrder")]
        public static Order SortedOrder
        {
            [Shadowing("get_SortedOrder@0")]
            get
            {
                // Empty Type and argument arrays select the parameterless getter.
                return (Order)m_privateType.InvokeStatic("get_SortedOrder", new Type[0], new object[0]);
            }
            [Shadowing("set_SortedOrder@1")]
            set
            {
                m_privateType.InvokeStatic("set_SortedOrder", new Type[] { typeof(Order) }, new object[] { value });
            }
        }

        [Shadowing("InitializeGateway@2")]
        public static void InitializeGateway(DatabaseType dbType, string connectionString)
        {
            Type[] parameterTypes = new Type[] { typeof(DatabaseType), typeof(string) };
            object[] args = new object[] { dbType, connectionString };
            // Both overloads are named InitializeGateway, so this Type array is what selects the
            // two-argument one over the GatewayConfig one.
            m_privateType.InvokeStatic("InitializeGateway", parameterTypes, args);
        }

        [Shadowing("InitializeGateway@1")]
        public static void InitializeGateway(GatewayConfig config)
        {
            m_privateType.InvokeStatic("InitializeGateway", new Type[] { typeof(GatewayConfig) }, new object[] { config });
        }

        [Shadowing("CreateCommandExecutor@0")]
        public static IViewCommandExecutor CreateCommandExecutor()
        {
            return (IViewCommandExecutor)m_privateType.InvokeStatic("CreateCommandExecutor", new Type[0], new object[0]);
        }

        [Shadowing("ClearOrder@0")]
        public static void ClearOrder()
        {
            m_privateType.InvokeStatic("ClearOrder", new Type[0], new object[0]);
        }

        [Shadowing("Execute@0")]
        public static List<T> Execute()
        {
            // The boxed result is cast to List<T>; a null result passes through as null, and any
            // other type throws InvalidCastException.
            return (List<T>)m_privateType.InvokeStatic("Execute", new Type[0], new object[0]);
        }

        [Shadowing("Execute@1")]
        public static List<T> Execute(string condition)
        {
            // Overload selection uses the Type array, not the argument's runtime type, so a null
            // condition still reaches the string overload.
            return (List<T>)m_privateType.InvokeStatic("Execute", new Type[] { typeof(string) }, new object[] { condition });
        }

        [Shadowing("ExecuteDataTable@0")]
        public static DataTable ExecuteDataTable()
        {
            return (DataTable)m_privateType.InvokeStatic("ExecuteDataTable", new Type[0], new object[0]);
        }

        [Shadowing("ExecuteDataTable@1")]
        public static DataTable ExecuteDataTable(string condition)
        {
            return (DataTable)m_privateType.InvokeStatic("ExecuteDataTable", new Type[] { typeof(string) }, new object[] { condition });
        }

        [Shadowing("GetAttributes@2")]
        public static void GetAttributes(ref List<AggregateAttribute> aggregateAttributes, ref List<GroupingAttribute> groupingAttributes)
        {
            // MakeByRefType marks both parameters as ref; without it the lookup would search for a
            // by-value signature and find no match.
            Type[] parameterTypes = new Type[]
            {
                BaseShadow.MakeByRefType(typeof(List<AggregateAttribute>)),
                BaseShadow.MakeByRefType(typeof(List<GroupingAttribute>))
            };
            object[] args = new object[] { aggregateAttributes, groupingAttributes };
            // Reflection writes ref results back into the args array, not into the caller's
            // variables.
            m_privateType.InvokeStatic("GetAttributes", parameterTypes, args);
            // Copying the array slots back makes any list the target assigned visible to the
            // caller; if the target only added to the passed lists, the same instances come back.
            aggregateAttributes = (List<AggregateAttribute>)args[0];
            groupingAttributes = (List<GroupingAttribute>)args[1];
        }

        [Shadowing("GetAggregateAttribute@2")]
        public static void GetAggregateAttribute(PropertyInfo propertyInfo, ref List<AggregateAttribute> aggregateAttributes)
        {
            Type[] parameterTypes = new Type[]
            {
                typeof(PropertyInfo),
                BaseShadow.MakeByRefType(typeof(List<AggregateAttribute>))
            };
            object[] args = new object[] { propertyInfo, aggregateAttributes };
            m_privateType.InvokeStatic("GetAggregateAttribute", parameterTypes, args);
            // Same write-back as in GetAttributes, here for the single ref list at index 1.
            aggregateAttributes = (List<AggregateAttribute>)args[1];
        }

        [Shadowing("GetGroupingAttribute@2")]
        public static void GetGroupingAttribute(PropertyInfo propertyInfo, ref List<GroupingAttribute> groupingAttributes)
        {
            Type[] parameterTypes = new Type[]
            {
                typeof(PropertyInfo),
                BaseShadow.MakeByRefType(typeof(List<GroupingAttribute>))
            };
            object[] args = new object[] { propertyInfo, groupingAttributes };
            m_privateType.InvokeStatic("GetGroupingAttribute", parameterTypes, args);
            groupingAttributes = (List<GroupingAttribute>)args[1];
        }

        [Shadowing("_commandExecutor")]
        public static IViewCommandExecutor _commandExecutor
        {
            // Reads the target's static field directly, without going through
            // CreateCommandExecutor or InitializeGateway.
            get { return (IViewCommandExecutor)m_privateType.GetStaticField("_commandExecutor"); }
            // Replaces the shared executor for every later call on this T, including calls from
            // other tests.
            set { m_privateType.SetStaticField("_commandExecutor", value); }
        }

        [Shadowing("_config")]
        public static GatewayConfig _config
        {
            get { return (GatewayConfig)m_privateType.GetStaticField("_config"); }
            set { m_privateType.SetStaticField("_config", value); }
        }

        [Shadowing("_order")]
        public static Order _order
        {
            get { return (Order)m_privateType.GetStaticField("_order"); }
            set { m_privateType.SetStaticField("_order", value); }
        }
    }
}
