/*
 * Lets test code call members of Ixsalio.DBFramework.Reflection.CommandReflector by reflection,
 * through MSTest's PrivateType and PrivateObject. Static members go through the shared
 * m_privateType with InvokeStatic. Instance members go through the base-class m_privateObject with
 * Invoke, so an instance must first be built with AttachShadow or the constructor. Every wrapper
 * follows the same pattern. It fills a Type array that must match the target's declared parameter
 * types exactly, so that the right overload is found. It fills a matching argument array, invokes
 * the member by name and casts the result back.
 */
namespace Ixsalio.DBFramework.Reflection
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    /// The attribute names the full type being wrapped, and that name matches the type name given
    /// to PrivateType in the static constructor.
    /// </summary>
    [Shadowing("Ixsalio.DBFramework.Reflection.CommandReflector")]
    public class CommandReflector_Accessor : BaseShadow, ICommandReflector_Accessor
    {
        #region   Fields   

        /// <summary>
        /// This one PrivateType is shared by all static wrappers and by AttachShadow, so it must be
        /// set before any of them runs, which the static constructor ensures.
        /// </summary>
        protected static PrivateType m_privateType;

        #endregion   //   Fields   

        /// <summary>
        /// It runs once, before the first static member access or instance creation, and resolves
        /// the target type from an assembly name string and a type name. If that lookup throws, the
        /// class is unusable and each later use fails with a TypeInitializationException.
        /// </summary>
        static CommandReflector_Accessor()
        {
            m_privateType = new PrivateType(@"Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", @"Ixsalio.DBFramework.Reflection.CommandReflector");
        }

        #region   Constructors   

        /// <summary>
        /// The PrivateObject passed in is handed to BaseShadow, and every instance wrapper below
        /// invokes through it, so it must wrap a CommandReflector instance.
        /// </summary>
        public CommandReflector_Accessor(PrivateObject privateObject)
            : base(privateObject)
        {
        }

        #endregion   //   Constructors   

        #region   Properties   

        /// <summary>
        /// Gives callers the same PrivateType the static wrappers use, for example to call members
        /// that have no wrapper here.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        #endregion   //   Properties   

        #region   Method Shadows   

        /// <summary>
        /// Pairs an existing object with the shared PrivateType, so later instance calls run
        /// against that exact object. The object has to be of the wrapped type, or the
        /// PrivateObject cannot bind to it.
        /// </summary>
        public static CommandReflector_Accessor AttachShadow(object target)
        {
            return new CommandReflector_Accessor(new PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// The text after @ in each Shadowing name equals the wrapper's parameter count, so
        /// overloads such as Update@3 and Update@4 can be told apart.
        /// </summary>
        [Shadowing("ValidateEntity@1")]
        public static void ValidateEntity(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            // If the caller passes another shadow wrapper, its Target is passed on instead, so the
            // target receives the real entity rather than the wrapper. Any other value, null
            // included, passes through unchanged.
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            // The method returns nothing, so any validation outcome reaches the caller only as an
            // exception from the invoke.
            m_privateType.InvokeStatic("ValidateEntity", types, args);
        }

        /// <summary>
        /// A Type argument is never a shadow, so unlike the object-taking wrappers this one does no
        /// Target unwrapping.
        /// </summary>
        [Shadowing("ValidateType@1")]
        public static void ValidateType(Type type)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            // The declared type is typeof(Type) even when a subclass instance is passed, because
            // lookup matches the target's declared parameter list.
            types[0] = typeof(Type);
            args[0] = type;
            m_privateType.InvokeStatic("ValidateType", types, args);
        }

        [Shadowing("BuildExpressionById@1")]
        public static Ixsalio.DBFramework.Gateway.Expression BuildExpressionById(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            // The result comes back as object and is cast to Expression; a result of another type
            // would make the cast throw InvalidCastException.
            return (Ixsalio.DBFramework.Gateway.Expression)m_privateType.InvokeStatic("BuildExpressionById", types, args);
        }

        [Shadowing("BuildExpressionByPK@1")]
        public static Ixsalio.DBFramework.Gateway.Expression BuildExpressionByPK(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            // This is the same as BuildExpressionById except for the target member name; both
            // declare the parameter as object, whatever concrete entity is passed.
            return (Ixsalio.DBFramework.Gateway.Expression)m_privateType.InvokeStatic("BuildExpressionByPK", types, args);
        }

        [Shadowing("Delete@2")]
        public string Delete(Type entityType, string condition)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            args[0] = entityType;
            args[1] = condition;
            // Instance members are invoked on m_privateObject, not on m_privateType. A null result
            // passes through the string cast as null.
            return (string)m_privateObject.Invoke("Delete", types, args);
        }

        [Shadowing("DeleteById@1")]
        public string DeleteById(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            // The entity is unwrapped here just as in the static wrappers, so a shadow of an
            // entity and the entity itself produce the same call.
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            return (string)m_privateObject.Invoke("DeleteById", types, args);
        }

        [Shadowing("DeleteByPK@1")]
        public string DeleteByPK(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            return (string)m_privateObject.Invoke("DeleteByPK", types, args);
        }

        /// <summary>
        /// This wrapper is virtual, as are Insert, SelectNextIdentity, SelectPaging and SelectTop,
        /// so a subclass can replace its forwarding.
        /// </summary>
        [Shadowing("Exists@2")]
        public virtual string Exists(Type entityType, string condition)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            args[0] = entityType;
            args[1] = condition;
            return (string)m_privateObject.Invoke("Exists", types, args);
        }

        [Shadowing("ExistsById@1")]
        public string ExistsById(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            // The lookup name differs from DeleteById, but the argument handling is the same.
            return (string)m_privateObject.Invoke("ExistsById", types, args);
        }

        [Shadowing("ExistsByPK@1")]
        public string ExistsByPK(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            return (string)m_privateObject.Invoke("ExistsByPK", types, args);
        }

        /// <summary>
        /// A condition is passed through exactly as given, so null or empty strings reach the
        /// target untouched.
        /// </summary>
        [Shadowing("Count@2")]
        public string Count(Type entityType, string condition)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            args[0] = entityType;
            args[1] = condition;
            return (string)m_privateObject.Invoke("Count", types, args);
        }

        /// <summary>
        /// The array positions follow the target's parameter order: type, then condition, then
        /// groupBy. Swapping the two strings would still compile and still match the signature, but
        /// it would silently change the result.
        /// </summary>
        [Shadowing("CountGroup@3")]
        public string CountGroup(Type entityType, string condition, string groupBy)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            args[0] = entityType;
            args[1] = condition;
            args[2] = groupBy;
            return (string)m_privateObject.Invoke("CountGroup", types, args);
        }

        /// <summary>
        /// Here the column name comes before the condition. A call such as Sum(t, "Qty", "x&gt;1")
        /// puts "Qty" in args[1] and "x&gt;1" in args[2].
        /// </summary>
        [Shadowing("Sum@3")]
        public string Sum(Type entityType, string columnName, string condition)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            return (string)m_privateObject.Invoke("Sum", types, args);
        }

        /// <summary>
        /// This adds groupBy as a fourth string after the condition, so types holds Type followed
        /// by three strings.
        /// </summary>
        [Shadowing("SumGroup@4")]
        public string SumGroup(Type entityType, string columnName, string condition, string groupBy)
        {
            Type[] types = new Type[4];
            object[] args = new object[4];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            args[3] = groupBy;
            return (string)m_privateObject.Invoke("SumGroup", types, args);
        }

        /// <summary>
        /// This has the same shape as Sum; only the target member name differs.
        /// </summary>
        [Shadowing("Max@3")]
        public string Max(Type entityType, string columnName, string condition)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            return (string)m_privateObject.Invoke("Max", types, args);
        }

        /// <summary>
        /// This has the same shape as SumGroup with a different target name.
        /// </summary>
        [Shadowing("MaxGroup@4")]
        public string MaxGroup(Type entityType, string columnName, string condition, string groupBy)
        {
            Type[] types = new Type[4];
            object[] args = new object[4];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            args[3] = groupBy;
            return (string)m_privateObject.Invoke("MaxGroup", types, args);
        }

        /// <summary>
        /// This has the same shape as Sum and Max.
        /// </summary>
        [Shadowing("Min@3")]
        public string Min(Type entityType, string columnName, string condition)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            return (string)m_privateObject.Invoke("Min", types, args);
        }

        /// <summary>
        /// This has the same shape as SumGroup and MaxGroup.
        /// </summary>
        [Shadowing("MinGroup@4")]
        public string MinGroup(Type entityType, string columnName, string condition, string groupBy)
        {
            Type[] types = new Type[4];
            object[] args = new object[4];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            types[3] = typeof(string);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            args[3] = groupBy;
            return (string)m_privateObject.Invoke("MinGroup", types, args);
        }

        /// <summary>
        /// The bool is boxed into the object array. The typeof(bool) entry lets lookup choose this
        /// overload over the three-parameter Update.
        /// </summary>
        [Shadowing("Update@4")]
        public string Update(Type entityType, bool updatedByPK, string condition, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[4];
            object[] args = new object[4];
            types[0] = typeof(Type);
            types[1] = typeof(bool);
            types[2] = typeof(string);
            types[3] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = updatedByPK;
            args[2] = condition;
            args[3] = propertyNames;
            return (string)m_privateObject.Invoke("Update", types, args);
        }

        [Shadowing("Update@3")]
        public string Update(Type entityType, string condition, System.Collections.Generic.List< string > propertyNames)
        {
            // Without the bool, this types array matches only the three-parameter Update overload,
            // even though the target name is the same.
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = condition;
            args[2] = propertyNames;
            return (string)m_privateObject.Invoke("Update", types, args);
        }

        [Shadowing("UpdateById@2")]
        public string UpdateById(object entity, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            types[1] = typeof(System.Collections.Generic.List< string >);
            // Only the entity is unwrapped; the property name list is passed as the same list
            // reference.
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            args[1] = propertyNames;
            return (string)m_privateObject.Invoke("UpdateById", types, args);
        }

        [Shadowing("UpdateByPK@2")]
        public string UpdateByPK(object entity, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(object);
            types[1] = typeof(System.Collections.Generic.List< string >);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            args[1] = propertyNames;
            return (string)m_privateObject.Invoke("UpdateByPK", types, args);
        }

        /// <summary>
        /// The parameters are the same as Update@4 except for the condition, and the lookup name is
        /// GetUpdateColumnParameterPairs.
        /// </summary>
        [Shadowing("GetUpdateColumnParameterPairs@3")]
        public virtual string GetUpdateColumnParameterPairs(Type entityType, bool updatedByPK, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(bool);
            types[2] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = updatedByPK;
            args[2] = propertyNames;
            return (string)m_privateObject.Invoke("GetUpdateColumnParameterPairs", types, args);
        }

        /// <summary>
        /// This two-argument form and the four-argument form below are told apart only by their
        /// types arrays.
        /// </summary>
        [Shadowing("SelectByCondition@2")]
        public string SelectByCondition(Type entityType, string condition)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            args[0] = entityType;
            args[1] = condition;
            return (string)m_privateObject.Invoke("SelectByCondition", types, args);
        }

        [Shadowing("SelectByCondition@4")]
        public string SelectByCondition(Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[4];
            object[] args = new object[4];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            // Order is declared as the Gateway Order type, so lookup needs the target to take
            // exactly that type in the third position.
            types[2] = typeof(Ixsalio.DBFramework.Gateway.Order);
            types[3] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = condition;
            args[2] = order;
            args[3] = propertyNames;
            return (string)m_privateObject.Invoke("SelectByCondition", types, args);
        }

        [Shadowing("SelectDistinctByCondition@4")]
        public string SelectDistinctByCondition(Type entityType, string columnName, string condition, Ixsalio.DBFramework.Gateway.OrderDirection direction)
        {
            Type[] types = new Type[4];
            object[] args = new object[4];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(string);
            // The enum value is boxed and is matched by its declared enum type.
            types[3] = typeof(Ixsalio.DBFramework.Gateway.OrderDirection);
            args[0] = entityType;
            args[1] = columnName;
            args[2] = condition;
            args[3] = direction;
            return (string)m_privateObject.Invoke("SelectDistinctByCondition", types, args);
        }

        /// <summary>
        /// This is static, so it goes through m_privateType and needs no attached instance.
        /// </summary>
        [Shadowing("GetOrderExpression@2")]
        public static string GetOrderExpression(string columnName, Ixsalio.DBFramework.Gateway.OrderDirection direction)
        {
            Type[] types = new Type[2];
            object[] args = new object[2];
            types[0] = typeof(string);
            types[1] = typeof(Ixsalio.DBFramework.Gateway.OrderDirection);
            args[0] = columnName;
            args[1] = direction;
            return (string)m_privateType.InvokeStatic("GetOrderExpression", types, args);
        }

        [Shadowing("GetOrderFlag@1")]
        public static string GetOrderFlag(Ixsalio.DBFramework.Gateway.OrderDirection direction)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(Ixsalio.DBFramework.Gateway.OrderDirection);
            args[0] = direction;
            // Only the direction is passed, and the string the target produces is returned
            // unchanged.
            return (string)m_privateType.InvokeStatic("GetOrderFlag", types, args);
        }

        [Shadowing("SelectById@1")]
        public string SelectById(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            // An entity is required rather than a Type; the target receives the unwrapped entity.
            return (string)m_privateObject.Invoke("SelectById", types, args);
        }

        [Shadowing("SelectByPK@1")]
        public string SelectByPK(object entity)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(object);
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            return (string)m_privateObject.Invoke("SelectByPK", types, args);
        }

        [Shadowing("SelectByInterrelationTable@5")]
        public string SelectByInterrelationTable(object entity, Type interrelationType, string referrenceCondition, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[5];
            object[] args = new object[5];
            types[0] = typeof(object);
            types[1] = typeof(Type);
            types[2] = typeof(string);
            types[3] = typeof(Ixsalio.DBFramework.Gateway.Order);
            types[4] = typeof(System.Collections.Generic.List< string >);
            // Only the first argument is unwrapped; the type, condition, order and list are
            // forwarded as given.
            args[0] = ((entity is BaseShadow) ? ((BaseShadow)entity).Target : entity);
            args[1] = interrelationType;
            args[2] = referrenceCondition;
            args[3] = order;
            args[4] = propertyNames;
            return (string)m_privateObject.Invoke("SelectByInterrelationTable", types, args);
        }

        [Shadowing("Insert@3")]
        public virtual string Insert(Type entityType, bool returnIdentity, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[3];
            object[] args = new object[3];
            types[0] = typeof(Type);
            types[1] = typeof(bool);
            types[2] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = returnIdentity;
            args[2] = propertyNames;
            // returnIdentity is boxed like the other bool arguments, and typeof(bool) in the
            // second position selects this signature.
            return (string)m_privateObject.Invoke("Insert", types, args);
        }

        [Shadowing("SelectNextIdentity@1")]
        public virtual string SelectNextIdentity(Type entityType)
        {
            Type[] types = new Type[1];
            object[] args = new object[1];
            types[0] = typeof(Type);
            args[0] = entityType;
            // The only argument is the entity Type, so there is nothing to unwrap.
            return (string)m_privateObject.Invoke("SelectNextIdentity", types, args);
        }

        [Shadowing("SelectPaging@6")]
        public virtual string SelectPaging(Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, int pageSize, int pageIndex, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[6];
            object[] args = new object[6];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            types[2] = typeof(Ixsalio.DBFramework.Gateway.Order);
            types[3] = typeof(int);
            types[4] = typeof(int);
            types[5] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = condition;
            args[2] = order;
            args[3] = pageSize;
            args[4] = pageIndex;
            args[5] = propertyNames;
            // pageSize and pageIndex are boxed and forwarded without range checks, so zero or
            // negative values reach the target as is.
            return (string)m_privateObject.Invoke("SelectPaging", types, args);
        }

        [Shadowing("SelectTop@5")]
        public virtual string SelectTop(Type entityType, string condition, int topCount, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List< string > propertyNames)
        {
            Type[] types = new Type[5];
            object[] args = new object[5];
            types[0] = typeof(Type);
            types[1] = typeof(string);
            // topCount comes before order here, while SelectPaging puts its ints after order, so
            // each types array must follow its own target signature.
            types[2] = typeof(int);
            types[3] = typeof(Ixsalio.DBFramework.Gateway.Order);
            types[4] = typeof(System.Collections.Generic.List< string >);
            args[0] = entityType;
            args[1] = condition;
            args[2] = topCount;
            args[3] = order;
            args[4] = propertyNames;
            return (string)m_privateObject.Invoke("SelectTop", types, args);
        }

        #endregion   //   Method Shadows   
    }
}
