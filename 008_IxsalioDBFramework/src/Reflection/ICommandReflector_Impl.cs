/*
 * Exposes the members of an internal ICommandReflector type to test code through MSTest's
 * PrivateType and PrivateObject reflection helpers. One static PrivateType, resolved once from an
 * assembly display name and a type name, is shared by every instance, and each instance wraps one
 * PrivateObject holding the reflected target. Each forwarding method takes the same path: fill a
 * Type array and a value array of equal length in parameter order, replace any argument that is a
 * BaseShadow with its Target, call Invoke by member name, and cast the returned object to string.
 * The Type array, not the runtime types of the values, picks the member, so null arguments and the
 * two SelectByCondition overloads still resolve.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Ixsalio.DBFramework.Reflection
{

    #region ICommandReflector_Impl

    /// <summary>
    /// Instances add no state of their own beyond what BaseShadow holds; every call goes through
    /// the inherited m_privateObject, so a shadow is only as usable as the PrivateObject it was
    /// built with.
    /// </summary>
    public class ICommandReflector_Impl : BaseShadow, ICommandReflector_Accessor
    {
        /// <summary>
        /// Static, so a single PrivateType is shared by all shadows of this class; it is assigned
        /// only in the static constructor and never replaced afterwards.
        /// </summary>
        protected static PrivateType m_privateType;

        #region Static Constructor
        /// <summary>
        /// Runs once, before the first use of the class; if this body throws, the CLR reports it as
        /// a TypeInitializationException on that first use and on every later attempt to use the
        /// class.
        /// </summary>
        static ICommandReflector_Impl()
        {
            // The first argument is a full assembly display name and the second a
            // namespace-qualified type name; both must match the loaded assembly exactly, or the
            // type cannot be resolved.
            m_privateType = new PrivateType("Ixsalio.DBFramework, Version=4.5.8.22, Culture=neutral, PublicKeyToken=null", "Ixsalio.DBFramework.Reflection.ICommandReflector");
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Takes a PrivateObject that the caller has already built; AttachShadow is the other
        /// route, building one from a plain object and the shared PrivateType.
        /// </summary>
        public ICommandReflector_Impl(PrivateObject target) : base(target)
        {
        }
        #endregion

        #region ShadowedType Property.

        /// <summary>
        /// Hands out the shared static instance rather than a copy, so every caller sees the same
        /// PrivateType object.
        /// </summary>
        public static PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }
        #endregion

        #region Attach Method

        /// <summary>
        /// Attaches Shadow to the private object.
        /// </summary>
        /// <param name="target">Private object on which the call will be made.</param>
        public static ICommandReflector_Impl AttachShadow(object target)
        {
            // Binding the PrivateObject to m_privateType, rather than the runtime type of target, makes
            // member lookup use the internal type's declared members.
            return new ICommandReflector_Impl(new PrivateObject(target, m_privateType));
        }
        #endregion

        #region Method - Delete

        /// <summary>
        /// In every method of this class the number after @ in the attribute equals the method's
        /// parameter count, here 2 for entityType and condition; keep the two in step when a
        /// signature changes.
        /// </summary>
        [ShadowingAttribute("Delete@2")]
        public virtual string Delete(System.Type entityType, string condition)
        {
            // Both arrays are sized to the parameter count, and index i of each describes the same
            // parameter; a mismatch in length or order makes Invoke look for a signature that does
            // not exist.
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;

            // Invoke searches by name and by the exact sequence in paramTypes; the result comes
            // back as object, so the cast to string throws InvalidCastException if the reflected
            // member returns anything else and yields null if it returns null.
            return (string)m_privateObject.Invoke("Delete", paramTypes, paramValues);
        }
        #endregion

        #region Method - DeleteById

        /// <summary>
        /// Takes an object rather than a typed entity, so either a plain entity or a shadow that
        /// wraps one may be passed.
        /// </summary>
        [ShadowingAttribute("DeleteById@1")]
        public virtual string DeleteById(object entity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            paramTypes[0] = typeof(object);
            // Null passes through as null; a BaseShadow is swapped for the object in its Target so
            // that the reflected member receives the wrapped object instead of the wrapper; any
            // other object is passed unchanged.
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;

            return (string)m_privateObject.Invoke("DeleteById", paramTypes, paramValues);
        }
        #endregion

        #region Method - DeleteByPK

        /// <summary>
        /// Same forwarding as DeleteById with only the member name changed; the single argument is
        /// unwrapped in the same way.
        /// </summary>
        [ShadowingAttribute("DeleteByPK@1")]
        public virtual string DeleteByPK(object entity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            // The declared type is object whatever the entity's runtime type, so lookup matches a
            // parameter declared as object, not one declared as the entity class.
            paramTypes[0] = typeof(object);
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;

            return (string)m_privateObject.Invoke("DeleteByPK", paramTypes, paramValues);
        }
        #endregion

        #region Method - Exists

        /// <summary>
        /// Same two-argument shape as Delete: a Type and a string, both passed through as given
        /// with no unwrapping.
        /// </summary>
        [ShadowingAttribute("Exists@2")]
        public virtual string Exists(System.Type entityType, string condition)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;

            return (string)m_privateObject.Invoke("Exists", paramTypes, paramValues);
        }
        #endregion

        #region Method - ExistsById

        /// <summary>
        /// One argument, unwrapped from a BaseShadow if needed, sent to ExistsById on the target.
        /// </summary>
        [ShadowingAttribute("ExistsById@1")]
        public virtual string ExistsById(object entity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            paramTypes[0] = typeof(object);
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;

            return (string)m_privateObject.Invoke("ExistsById", paramTypes, paramValues);
        }
        #endregion

        #region Method - ExistsByPK

        /// <summary>
        /// Mirrors ExistsById; only the member name sent to Invoke differs.
        /// </summary>
        [ShadowingAttribute("ExistsByPK@1")]
        public virtual string ExistsByPK(object entity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            paramTypes[0] = typeof(object);
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;

            return (string)m_privateObject.Invoke("ExistsByPK", paramTypes, paramValues);
        }
        #endregion

        #region Method - Insert

        /// <summary>
        /// Three parameters, matching Insert@3; the bool and the list are forwarded as given,
        /// including a null list.
        /// </summary>
        [ShadowingAttribute("Insert@3")]
        public virtual string Insert(System.Type entityType, bool returnIdentity, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(bool);
            // The bool is boxed into the object array; its declared type in paramTypes is still
            // typeof(bool), so lookup matches a bool parameter and not object.
            paramValues[1] = returnIdentity;
            paramTypes[2] = typeof(System.Collections.Generic.List<string>);
            paramValues[2] = propertyNames;

            return (string)m_privateObject.Invoke("Insert", paramTypes, paramValues);
        }
        #endregion

        #region Method - Update

        /// <summary>
        /// Same three-slot layout as Insert except that slot 1 is a condition string rather than a
        /// bool.
        /// </summary>
        [ShadowingAttribute("Update@3")]
        public virtual string Update(System.Type entityType, string condition, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;
            paramTypes[2] = typeof(System.Collections.Generic.List<string>);
            paramValues[2] = propertyNames;

            return (string)m_privateObject.Invoke("Update", paramTypes, paramValues);
        }
        #endregion

        #region Method - UpdateById

        /// <summary>
        /// Two parameters: slot 0 gets the unwrapping treatment used for entities, slot 1 the
        /// property name list as given.
        /// </summary>
        [ShadowingAttribute("UpdateById@2")]
        public virtual string UpdateById(object entity, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];

            paramTypes[0] = typeof(object);
            // Only the entity slot is unwrapped; the list in slot 1 is never inspected, even if it
            // holds shadow objects.
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            paramTypes[1] = typeof(System.Collections.Generic.List<string>);
            paramValues[1] = propertyNames;

            return (string)m_privateObject.Invoke("UpdateById", paramTypes, paramValues);
        }
        #endregion

        #region Method - UpdateByPK

        /// <summary>
        /// Mirrors UpdateById; only the member name differs.
        /// </summary>
        [ShadowingAttribute("UpdateByPK@2")]
        public virtual string UpdateByPK(object entity, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];

            paramTypes[0] = typeof(object);
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            paramTypes[1] = typeof(System.Collections.Generic.List<string>);
            paramValues[1] = propertyNames;

            return (string)m_privateObject.Invoke("UpdateByPK", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectByCondition

        /// <summary>
        /// First of two SelectByCondition overloads; this one passes two types, (Type, string), and
        /// so binds to the two-parameter member.
        /// </summary>
        [ShadowingAttribute("SelectByCondition@2")]
        public virtual string SelectByCondition(System.Type entityType, string condition)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;

            return (string)m_privateObject.Invoke("SelectByCondition", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectByCondition

        /// <summary>
        /// Four-parameter overload; its Type array (Type, string, Order, List&lt;string&gt;)
        /// differs in length from the two-parameter one, and that is what lets Invoke pick this
        /// member when both share a name.
        /// </summary>
        [ShadowingAttribute("SelectByCondition@4")]
        public virtual string SelectByCondition(System.Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;
            // Order is a type declared in the Gateway namespace of the same framework; the value
            // is forwarded as given, with no unwrapping.
            paramTypes[2] = typeof(Ixsalio.DBFramework.Gateway.Order);
            paramValues[2] = order;
            paramTypes[3] = typeof(System.Collections.Generic.List<string>);
            paramValues[3] = propertyNames;

            return (string)m_privateObject.Invoke("SelectByCondition", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectDistinctByCondition

        /// <summary>
        /// Four arguments where slots 1 and 2 are both strings; swapping columnName and condition
        /// still binds, since the types match, but sends each value to the other parameter.
        /// </summary>
        [ShadowingAttribute("SelectDistinctByCondition@4")]
        public virtual string SelectDistinctByCondition(System.Type entityType, string columnName, string condition, Ixsalio.DBFramework.Gateway.OrderDirection direction)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;
            // The enum value is boxed into the object array; its declared type is the enum, not
            // int, so only a parameter of that enum type matches.
            paramTypes[3] = typeof(Ixsalio.DBFramework.Gateway.OrderDirection);
            paramValues[3] = direction;

            return (string)m_privateObject.Invoke("SelectDistinctByCondition", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectById

        /// <summary>
        /// Single entity argument, unwrapped from a BaseShadow when given one.
        /// </summary>
        [ShadowingAttribute("SelectById@1")]
        public virtual string SelectById(object entity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            paramTypes[0] = typeof(object);
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;

            return (string)m_privateObject.Invoke("SelectById", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectByPK

        /// <summary>
        /// Mirrors SelectById; only the member name sent to Invoke differs.
        /// </summary>
        [ShadowingAttribute("SelectByPK@1")]
        public virtual string SelectByPK(object entity)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            paramTypes[0] = typeof(object);
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;

            return (string)m_privateObject.Invoke("SelectByPK", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectByInterrelationTable

        /// <summary>
        /// The only method that mixes an unwrapped entity in slot 0 with four further arguments
        /// forwarded as given; the five Type entries must stay in this order to match
        /// SelectByInterrelationTable@5.
        /// </summary>
        [ShadowingAttribute("SelectByInterrelationTable@5")]
        public virtual string SelectByInterrelationTable(object entity, System.Type interrelationType, string referrenceCondition, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[5];
            object[] paramValues = new object[5];

            paramTypes[0] = typeof(object);
            // Unwrapped the same way as the single-entity methods: null stays null, a BaseShadow
            // becomes its Target, anything else passes through.
            paramValues[0] = entity == null ? null : entity is BaseShadow ? ((BaseShadow)entity).Target : entity;
            paramTypes[1] = typeof(System.Type);
            paramValues[1] = interrelationType;
            paramTypes[2] = typeof(string);
            paramValues[2] = referrenceCondition;
            paramTypes[3] = typeof(Ixsalio.DBFramework.Gateway.Order);
            paramValues[3] = order;
            paramTypes[4] = typeof(System.Collections.Generic.List<string>);
            paramValues[4] = propertyNames;

            return (string)m_privateObject.Invoke("SelectByInterrelationTable", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectNextIdentity

        /// <summary>
        /// One parameter, a Type, forwarded as given.
        /// </summary>
        [ShadowingAttribute("SelectNextIdentity@1")]
        public virtual string SelectNextIdentity(System.Type entityType)
        {
            System.Type[] paramTypes = new System.Type[1];
            object[] paramValues = new object[1];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;

            return (string)m_privateObject.Invoke("SelectNextIdentity", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectPaging

        /// <summary>
        /// Six parameters, the most of any method here; pageSize and pageIndex are adjacent ints,
        /// so swapping them still binds but sends each value to the other parameter.
        /// </summary>
        [ShadowingAttribute("SelectPaging@6")]
        public virtual string SelectPaging(System.Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, int pageSize, int pageIndex, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[6];
            object[] paramValues = new object[6];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;
            paramTypes[2] = typeof(Ixsalio.DBFramework.Gateway.Order);
            paramValues[2] = order;
            // Both ints are boxed into the object array with typeof(int) declared, so a parameter
            // declared as long or object would not match.
            paramTypes[3] = typeof(int);
            paramValues[3] = pageSize;
            paramTypes[4] = typeof(int);
            paramValues[4] = pageIndex;
            paramTypes[5] = typeof(System.Collections.Generic.List<string>);
            paramValues[5] = propertyNames;

            return (string)m_privateObject.Invoke("SelectPaging", paramTypes, paramValues);
        }
        #endregion

        #region Method - SelectTop

        /// <summary>
        /// The int topCount sits between the condition and the Order, unlike SelectPaging where the
        /// ints follow the Order; the Type array keeps this order so Invoke binds to SelectTop@5.
        /// </summary>
        [ShadowingAttribute("SelectTop@5")]
        public virtual string SelectTop(System.Type entityType, string condition, int topCount, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames)
        {
            System.Type[] paramTypes = new System.Type[5];
            object[] paramValues = new object[5];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;
            // The int is boxed here, and its declared type typeof(int) is what Invoke matches
            // against.
            paramTypes[2] = typeof(int);
            paramValues[2] = topCount;
            paramTypes[3] = typeof(Ixsalio.DBFramework.Gateway.Order);
            paramValues[3] = order;
            paramTypes[4] = typeof(System.Collections.Generic.List<string>);
            paramValues[4] = propertyNames;

            return (string)m_privateObject.Invoke("SelectTop", paramTypes, paramValues);
        }
        #endregion

        #region Method - Count

        /// <summary>
        /// Two arguments, a Type and a condition, with the same layout as Delete and Exists.
        /// </summary>
        [ShadowingAttribute("Count@2")]
        public virtual string Count(System.Type entityType, string condition)
        {
            System.Type[] paramTypes = new System.Type[2];
            object[] paramValues = new object[2];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;

            return (string)m_privateObject.Invoke("Count", paramTypes, paramValues);
        }
        #endregion

        #region Method - CountGroup

        /// <summary>
        /// Three arguments: the entity Type followed by two strings, condition then groupBy.
        /// </summary>
        [ShadowingAttribute("CountGroup@3")]
        public virtual string CountGroup(System.Type entityType, string condition, string groupBy)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = condition;
            paramTypes[2] = typeof(string);
            paramValues[2] = groupBy;

            return (string)m_privateObject.Invoke("CountGroup", paramTypes, paramValues);
        }
        #endregion

        #region Method - Sum

        /// <summary>
        /// Three arguments: entity Type, column name, condition; Max and Min below use this same
        /// layout.
        /// </summary>
        [ShadowingAttribute("Sum@3")]
        public virtual string Sum(System.Type entityType, string columnName, string condition)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;

            return (string)m_privateObject.Invoke("Sum", paramTypes, paramValues);
        }
        #endregion

        #region Method - SumGroup

        /// <summary>
        /// Adds groupBy as a fourth string after Sum's three; four strings or Types in a row make
        /// this order easy to get wrong.
        /// </summary>
        [ShadowingAttribute("SumGroup@4")]
        public virtual string SumGroup(System.Type entityType, string columnName, string condition, string groupBy)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;
            paramTypes[3] = typeof(string);
            paramValues[3] = groupBy;

            return (string)m_privateObject.Invoke("SumGroup", paramTypes, paramValues);
        }
        #endregion

        #region Method - Max

        /// <summary>
        /// Same three-slot layout as Sum; only the member name differs.
        /// </summary>
        [ShadowingAttribute("Max@3")]
        public virtual string Max(System.Type entityType, string columnName, string condition)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;

            return (string)m_privateObject.Invoke("Max", paramTypes, paramValues);
        }
        #endregion

        #region Method - MaxGroup

        /// <summary>
        /// Same four-slot layout as SumGroup; only the member name differs.
        /// </summary>
        [ShadowingAttribute("MaxGroup@4")]
        public virtual string MaxGroup(System.Type entityType, string columnName, string condition, string groupBy)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;
            paramTypes[3] = typeof(string);
            paramValues[3] = groupBy;

            return (string)m_privateObject.Invoke("MaxGroup", paramTypes, paramValues);
        }
        #endregion

        #region Method - Min

        /// <summary>
        /// Same three-slot layout as Sum and Max; only the member name differs.
        /// </summary>
        [ShadowingAttribute("Min@3")]
        public virtual string Min(System.Type entityType, string columnName, string condition)
        {
            System.Type[] paramTypes = new System.Type[3];
            object[] paramValues = new object[3];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;

            return (string)m_privateObject.Invoke("Min", paramTypes, paramValues);
        }
        #endregion

        #region Method - MinGroup

        /// <summary>
        /// Same four-slot layout as SumGroup and MaxGroup; only the member name differs.
        /// </summary>
        [ShadowingAttribute("MinGroup@4")]
        public virtual string MinGroup(System.Type entityType, string columnName, string condition, string groupBy)
        {
            System.Type[] paramTypes = new System.Type[4];
            object[] paramValues = new object[4];

            paramTypes[0] = typeof(System.Type);
            paramValues[0] = entityType;
            paramTypes[1] = typeof(string);
            paramValues[1] = columnName;
            paramTypes[2] = typeof(string);
            paramValues[2] = condition;
            paramTypes[3] = typeof(string);
            paramValues[3] = groupBy;

            // The member name string must match the target member's name exactly, including case,
            // just as it must in every other method here.
            return (string)m_privateObject.Invoke("MinGroup", paramTypes, paramValues);
        }
        #endregion
    }
    #endregion
}
