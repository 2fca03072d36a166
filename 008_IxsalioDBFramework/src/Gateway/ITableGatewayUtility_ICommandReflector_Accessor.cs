namespace Ixsalio.DBFramework.Gateway {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Shadowing = Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// Defines a Shadow Accessor to access internal or private members of &quot;Ixsalio.DBFramework.Gateway.ITableGatewayUtility`1&quot; using public proxy members, rather than using private accessors.
    /// Target Type: 'Ixsalio.DBFramework.Gateway.ITableGatewayUtility`1'
    /// </summary>
    [Shadowing.ShadowingAttribute("Ixsalio.DBFramework.Gateway.ITableGatewayUtility`1")]
    public interface ITableGatewayUtility_Accessor<T> where T : new()  {

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, Ixsalio.DBFramework.Reflection.ICommandReflector commandReflector, T entity, Boolean returnIdentity)&apos;
        /// Signature: int AddNew(Ixsalio.DBFramework.ITableCommandExecutor , Ixsalio.DBFramework.Reflection.ICommandReflector , T , bool ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@4")]
        int AddNew(Ixsalio.DBFramework.ITableCommandExecutor tableCommandExecutor, Ixsalio.DBFramework.Reflection.ICommandReflector_Accessor commandReflector, T entity, bool returnIdentity);
        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(IList`1[T] entities, Transaction&amp; transaction)&apos;
        /// Signature: int AddNew(IList`1&lt;T&gt;, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@2")]
        int AddNew(System.Collections.Generic.IList<T> entities, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(IList`1[T] entities)&apos;
        /// Signature: int AddNew(IList`1&lt;T&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@1")]
        int AddNew(System.Collections.Generic.IList<T> entities);

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(IList`1[T] entities, Boolean returnIdentity, Transaction&amp; transaction)&apos;
        /// Signature: int AddNew(IList`1&lt;T&gt;, bool , Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@3")]
        int AddNew(System.Collections.Generic.IList<T> entities, bool returnIdentity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(IList`1[T] entities, Boolean returnIdentity)&apos;
        /// Signature: int AddNew(IList`1&lt;T&gt;, bool ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@2")]
        int AddNew(System.Collections.Generic.IList<T> entities, bool returnIdentity);
        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(T entity, Transaction&amp; transaction)&apos;
        /// Signature: int AddNew(T, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@2")]
        int AddNew(T entity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(T entity)&apos;
        /// Signature: int AddNew(T) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@1")]
        int AddNew(T entity);

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(T entity, Boolean returnIdentity, Transaction&amp; transaction)&apos;
        /// Signature: int AddNew(T, bool , Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@3")]
        int AddNew(T entity, bool returnIdentity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;AddNew(T entity, Boolean returnIdentity)&apos;
        /// Signature: int AddNew(T, bool ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("AddNew@2")]
        int AddNew(T entity, bool returnIdentity);

        /// <summary>
        /// Shadow method accessor for method &apos;Delete(String condition)&apos;
        /// Signature: int Delete(string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Delete@1")]
        int Delete(string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;Delete(String condition, Transaction&amp; transaction)&apos;
        /// Signature: int Delete(string , Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Delete@2")]
        int Delete(string condition, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteById(IList`1[T] entities)&apos;
        /// Signature: int DeleteById(IList`1&lt;T&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteById@1")]
        int DeleteById(System.Collections.Generic.IList<T> entities);
        /// <summary>
        /// Shadow method accessor for method &apos;DeleteById(T entity)&apos;
        /// Signature: int DeleteById(T) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteById@1")]
        int DeleteById(T entity);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteById(T entity, Transaction&amp; transaction)&apos;
        /// Signature: int DeleteById(T, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteById@2")]
        int DeleteById(T entity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteById(IList`1[T] entities, Transaction&amp; transaction)&apos;
        /// Signature: int DeleteById(IList`1&lt;T&gt;, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteById@2")]
        int DeleteById(System.Collections.Generic.IList<T> entities, out Transaction transaction);
        /// <summary>
        /// Shadow method accessor for method &apos;DeleteByPK(T entity, Transaction&amp; transaction)&apos;
        /// Signature: int DeleteByPK(T, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteByPK@2")]
        int DeleteByPK(T entity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteByPK(IList`1[T] entities)&apos;
        /// Signature: int DeleteByPK(IList`1&lt;T&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteByPK@1")]
        int DeleteByPK(System.Collections.Generic.IList<T> entities);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteByPK(T entity)&apos;
        /// Signature: int DeleteByPK(T) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteByPK@1")]
        int DeleteByPK(T entity);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteByPK(IList`1[T] entities, Transaction&amp; transaction)&apos;
        /// Signature: int DeleteByPK(IList`1&lt;T&gt;, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteByPK@2")]
        int DeleteByPK(System.Collections.Generic.IList<T> entities, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;Update(T entity, String condition)&apos;
        /// Signature: int Update(T, string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Update@2")]
        int Update(T entity, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;Update(T entity, String condition, Transaction&amp; transaction)&apos;
        /// Signature: int Update(T, string , Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Update@3")]
        int Update(T entity, string condition, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateById(T entity)&apos;
        /// Signature: int UpdateById(T) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateById@1")]
        int UpdateById(T entity);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateById(T entity, Transaction&amp; transaction)&apos;
        /// Signature: int UpdateById(T, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateById@2")]
        int UpdateById(T entity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateById(IList`1[T] entities)&apos;
        /// Signature: int UpdateById(IList`1&lt;T&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateById@1")]
        int UpdateById(System.Collections.Generic.IList<T> entities);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateById(IList`1[T] entities, Transaction&amp; transaction)&apos;
        /// Signature: int UpdateById(IList`1&lt;T&gt;, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateById@2")]
        int UpdateById(System.Collections.Generic.IList<T> entities, out Transaction transaction);
        /// <summary>
        /// Shadow method accessor for method &apos;UpdateByPK(T entity, Transaction&amp; transaction)&apos;
        /// Signature: int UpdateByPK(T, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateByPK@2")]
        int UpdateByPK(T entity, out Transaction transaction);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateByPK(T entity)&apos;
        /// Signature: int UpdateByPK(T) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateByPK@1")]
        int UpdateByPK(T entity);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateByPK(IList`1[T] entities)&apos;
        /// Signature: int UpdateByPK(IList`1&lt;T&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateByPK@1")]
        int UpdateByPK(System.Collections.Generic.IList<T> entities);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateByPK(IList`1[T] entities, Transaction&amp; transaction)&apos;
        /// Signature: int UpdateByPK(IList`1&lt;T&gt;, Transaction ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateByPK@2")]
        int UpdateByPK(System.Collections.Generic.IList<T> entities, out Transaction transaction);
    }
}

namespace Ixsalio.DBFramework.Reflection {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Shadowing = Microsoft.VisualStudio.TestTools.UnitTesting;


    /// <summary>
    /// Defines a Shadow Accessor to access internal or private members of &quot;Ixsalio.DBFramework.Reflection.ICommandReflector&quot; using public proxy members, rather than using private accessors.
    /// Target Type: 'Ixsalio.DBFramework.Reflection.ICommandReflector'
    /// </summary>
    [Shadowing.ShadowingAttribute("Ixsalio.DBFramework.Reflection.ICommandReflector")]
    public interface ICommandReflector_Accessor  {

        /// <summary>
        /// Shadow method accessor for method &apos;Delete(Type entityType, String condition)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("Delete@2")]
        string Delete(System.Type entityType, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteById(Object entity)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteById@1")]
        string DeleteById(object entity);

        /// <summary>
        /// Shadow method accessor for method &apos;DeleteByPK(Object entity)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("DeleteByPK@1")]
        string DeleteByPK(object entity);

        /// <summary>
        /// Shadow method accessor for method &apos;Exists(Type entityType, String condition)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("Exists@2")]
        string Exists(System.Type entityType, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;ExistsById(Object entity)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("ExistsById@1")]
        string ExistsById(object entity);

        /// <summary>
        /// Shadow method accessor for method &apos;ExistsByPK(Object entity)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("ExistsByPK@1")]
        string ExistsByPK(object entity);

        /// <summary>
        /// Shadow method accessor for method &apos;Insert(Type entityType, Boolean returnIdentity, List`1[String] propertyNames)&apos;
        /// Signature: string Insert(Type , bool , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Insert@3")]
        string Insert(System.Type entityType, bool returnIdentity, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;Update(Type entityType, String condition, List`1[String] propertyNames)&apos;
        /// Signature: string Update(Type , string , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Update@3")]
        string Update(System.Type entityType, string condition, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateById(Object entity, List`1[String] propertyNames)&apos;
        /// Signature: string UpdateById(Object , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateById@2")]
        string UpdateById(object entity, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;UpdateByPK(Object entity, List`1[String] propertyNames)&apos;
        /// Signature: string UpdateByPK(Object , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("UpdateByPK@2")]
        string UpdateByPK(object entity, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectByCondition(Type entityType, String condition)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectByCondition@2")]
        string SelectByCondition(System.Type entityType, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectByCondition(Type entityType, String condition, Order order, List`1[String] propertyNames)&apos;
        /// Signature: string SelectByCondition(Type , string , Order , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectByCondition@4")]
        string SelectByCondition(System.Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectDistinctByCondition(Type entityType, String columnName, String condition, OrderDirection direction)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectDistinctByCondition@4")]
        string SelectDistinctByCondition(System.Type entityType, string columnName, string condition, Ixsalio.DBFramework.Gateway.OrderDirection direction);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectById(Object entity)&apos;.
        /// Signature: string SelectById(Object ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectById@1")]
        string SelectById(object entity);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectByPK(Object entity)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectByPK@1")]
        string SelectByPK(object entity);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectByInterrelationTable(Object entity, Type interrelationType, String referrenceCondition, Order order, List`1[String] propertyNames)&apos;
        /// Signature: string SelectByInterrelationTable(Object , Type , string , Order , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectByInterrelationTable@5")]
        string SelectByInterrelationTable(object entity, System.Type interrelationType, string referrenceCondition, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectNextIdentity(Type entityType)&apos;
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectNextIdentity@1")]
        string SelectNextIdentity(System.Type entityType);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectPaging(Type entityType, String condition, Order order, Int32 pageSize, Int32 pageIndex, List`1[String] propertyNames)&apos;
        /// Signature: string SelectPaging(Type , string , Order , int , int , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectPaging@6")]
        string SelectPaging(System.Type entityType, string condition, Ixsalio.DBFramework.Gateway.Order order, int pageSize, int pageIndex, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;SelectTop(Type entityType, String condition, Int32 topCount, Order order, List`1[String] propertyNames)&apos;
        /// Signature: string SelectTop(Type , string , int , Order , List`1&lt;string&gt;) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("SelectTop@5")]
        string SelectTop(System.Type entityType, string condition, int topCount, Ixsalio.DBFramework.Gateway.Order order, System.Collections.Generic.List<string> propertyNames);

        /// <summary>
        /// Shadow method accessor for method &apos;Count(Type entityType, String condition)&apos;
        /// Signature: string Count(Type , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Count@2")]
        string Count(System.Type entityType, string condition);
        /// <summary>
        /// Shadow method accessor for method &apos;CountGroup(Type entityType, String condition, String groupBy)&apos;
        /// Signature: string CountGroup(Type , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("CountGroup@3")]
        string CountGroup(System.Type entityType, string condition, string groupBy);

        /// <summary>
        /// Shadow method accessor for method &apos;Sum(Type entityType, String columnName, String condition)&apos;
        /// Signature: string Sum(Type , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Sum@3")]
        string Sum(System.Type entityType, string columnName, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;SumGroup(Type entityType, String columnName, String condition, String groupBy)&apos;
        /// Signature: string SumGroup(Type , string , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("SumGroup@4")]
        string SumGroup(System.Type entityType, string columnName, string condition, string groupBy);

        /// <summary>
        /// Shadow method accessor for method &apos;Max(Type entityType, String columnName, String condition)&apos;
        /// Signature: string Max(Type , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Max@3")]
        string Max(System.Type entityType, string columnName, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;MaxGroup(Type entityType, String columnName, String condition, String groupBy)&apos;
        /// Signature: string MaxGroup(Type , string , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("MaxGroup@4")]
        string MaxGroup(System.Type entityType, string columnName, string condition, string groupBy);

        /// <summary>
        /// Shadow method accessor for method &apos;Min(Type entityType, String columnName, String condition)&apos;
        /// Signature: string Min(Type , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("Min@3")]
        string Min(System.Type entityType, string columnName, string condition);

        /// <summary>
        /// Shadow method accessor for method &apos;MinGroup(Type entityType, String columnName, String condition, String groupBy)&apos;
        /// Signature: string MinGroup(Type , string , string , string ) [internal]
        /// </summary>
        [Shadowing.ShadowingAttribute("MinGroup@4")]
        string MinGroup(System.Type entityType, string columnName, string condition, string groupBy);
    }
}
