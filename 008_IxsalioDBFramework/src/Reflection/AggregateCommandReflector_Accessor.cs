/*
 * Lets tests reach the static, non-public helpers of the aggregate command reflector. Every member
 * here is static and goes through m_privateType.InvokeStatic, so no instance or AttachShadow call
 * is needed to use them. The static constructor binds the type on first use. GroupSql takes the
 * entity type, the aggregate and grouping attribute lists, a condition string and an Order. The
 * smaller helpers take one of those lists, or a Type, on their own, so each can be called
 * separately.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using Ixsalio.DBFramework.Gateway;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// Accesses the non-public members of 'Ixsalio.DBFramework.Reflection.AggregateCommandReflector'.
    /// </summary>
    [ShadowingAttribute("Ixsalio.DBFramework.Reflection.AggregateCommandReflector")]
    public class AggregateCommandReflector_Accessor : BaseShadow
    {
        /// <summary>
        /// Only the static helpers below use this binding. None of them needs an instance, although
        /// AttachShadow can still wrap one.
        /// </summary>
        protected static PrivateType m_privateType;

        static AggregateCommandReflector_Accessor()
        {
            // Binding fails at type initialization if the assembly or type name cannot be
            // resolved, and then every helper here throws TypeInitializationException.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.AggregateCommandReflector");
        }

        /// <summary>
        /// Creates a new <see cref="AggregateCommandReflector_Accessor"/> instance accessing members of the specified target type.
        /// </summary>
        /// <param name="target">A <see cref="PrivateObject"/> used to access the type.</param>
        public AggregateCommandReflector_Accessor(PrivateObject target) : base(target)
        {
        }

        public static PrivateType ShadowedType
        {
            get
            {
                return AggregateCommandReflector_Accessor.m_privateType;
            }
        }

        public static AggregateCommandReflector_Accessor AttachShadow(Object target)
        {
            return new AggregateCommandReflector_Accessor(new PrivateObject(target, AggregateCommandReflector_Accessor.m_privateType));
        }

        /// <summary>
        /// Dynamically invokes the shadowed member.
        /// </summary>
        [ShadowingAttribute("GroupSql@5")]
        public static String GroupSql(Type entityType, System.Collections.Generic.List<AggregateAttribute> aggregateAttributes, System.Collections.Generic.List<GroupingAttribute> groupingAttributes, String condition, Order order)
        {
            // The parameter types must match the target's signature exactly. That is why the lists
            // are given as List<AggregateAttribute> and List<GroupingAttribute> rather than as
            // interfaces, and order as Order.
            Type[] parameterTypes = new Type[] { typeof(Type), typeof(System.Collections.Generic.List<AggregateAttribute>), typeof(System.Collections.Generic.List<GroupingAttribute>), typeof(String), typeof(Order) };
            Object[] arguments = new Object[] { entityType, aggregateAttributes, groupingAttributes, condition, order };
            // InvokeStatic passes no instance. A null condition or null list is forwarded
            // unchanged to the target.
            return ((String)(m_privateType.InvokeStatic("GroupSql", parameterTypes, arguments)));
        }
        [ShadowingAttribute("ValidateType@1")]
        public static void ValidateType(Type type)
        {
            // ValidateType returns nothing, so a test sees its outcome only as an exception or as
            // side effects.
            Type[] parameterTypes = new Type[] { typeof(Type) };
            Object[] arguments = new Object[] { type };
            m_privateType.InvokeStatic("ValidateType", parameterTypes, arguments);
        }
        [ShadowingAttribute("GetSelectClause@1")]
        public static String GetSelectClause(System.Collections.Generic.List<AggregateAttribute> aggregateAttributes)
        {
            Type[] parameterTypes = new Type[] { typeof(System.Collections.Generic.List<AggregateAttribute>) };
            Object[] arguments = new Object[] { aggregateAttributes };
            // The result comes back as object, and a null string passes this cast as null.
            return ((String)(m_privateType.InvokeStatic("GetSelectClause", parameterTypes, arguments)));
        }
        [ShadowingAttribute("GetGroupByClause@1")]
        public static String GetGroupByClause(System.Collections.Generic.List<GroupingAttribute> groupingAttributes)
        {
            // GetGroupByClause and GetSelectGroup have the same parameter list, so only the method
            // name tells them apart in the Invoke call.
            Type[] parameterTypes = new Type[] { typeof(System.Collections.Generic.List<GroupingAttribute>) };
            Object[] arguments = new Object[] { groupingAttributes };
            return ((String)(m_privateType.InvokeStatic("GetGroupByClause", parameterTypes, arguments)));
        }
        [ShadowingAttribute("GetSelectGroup@1")]
        public static String GetSelectGroup(System.Collections.Generic.List<GroupingAttribute> groupingAttributes)
        {
            // Takes the same List<GroupingAttribute> signature as GetGroupByClause. Only the name
            // string passed to InvokeStatic selects which target method runs.
            Type[] parameterTypes = new Type[] { typeof(System.Collections.Generic.List<GroupingAttribute>) };
            Object[] arguments = new Object[] { groupingAttributes };
            return ((String)(m_privateType.InvokeStatic("GetSelectGroup", parameterTypes, arguments)));
        }
    }
}
