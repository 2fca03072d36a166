/*
 * Each public query asks a CommandReflector for SQL text built from T's mapping attributes. It
 * runs that text through a newly created IViewCommandExecutor and turns the resulting DataTable
 * into new T instances through EntityUtility. Both helpers are created on each call from the
 * static _config. The instance methods work on the entity bound by InitializeInstance:
 * RetrieveById fills it from the row matching its identity, and RetrieveAssociations then loads
 * related entities through AssociationReflection, which calls FindByColumn on other entity types'
 * gateways.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Ixsalio.DBFramework.Reflection;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 视图网关：实体类型 T 所映射的表或视图上的查询。网关配置是每个 T 的静态状态，由该类型的所有实例共享，
    /// 须在任何查询之前由 InitializeGateway 设置（通常在 T 的静态构造函数中）
    /// </summary>
    public class ViewGateway<T> : IGateway where T : new()
    {
        /// <summary>
        /// Replaced as a whole by each InitializeGateway call, and read again by every helper
        /// created afterwards.
        /// </summary>
        private static GatewayConfig _config;
        /// <summary>
        /// The entity that RetrieveById, RetrieveAssociations and ShadowCopyTo act on; it stays
        /// default(T) until InitializeInstance is called.
        /// </summary>
        private T _entity;

        /// <summary>
        /// 初始化 T 的网关配置
        /// </summary>
        public static void InitializeGateway(DatabaseType dbType, string connectionString)
        {
            _config = new GatewayConfig(dbType, connectionString);
        }

        /// <summary>
        /// 绑定本实例操作的实体（在实体的构造函数中调用）
        /// </summary>
        public void InitializeInstance(T entity)
        {
            _entity = entity;
        }

        /// <summary>
        /// 查询全部记录；propertyNames 为空时取全部列
        /// </summary>
        public static List<T> FindAll(params string[] propertyNames)
        {
            // A null condition makes GetWhereClause emit no WHERE, so every row is returned.
            return Find(null, propertyNames);
        }

        /// <summary>
        /// 查询满足条件的记录；propertyNames 为空时取全部列
        /// </summary>
        public static List<T> Find(string condition, params string[] propertyNames)
        {
            // An empty propertyNames array becomes an empty list, which SelectByCondition turns
            // into SELECT *. Names are mapped to columns, e.g. a property Title with [Column] name
            // book_title selects book_title.
            string sql = CreateCommandReflector().SelectByCondition(typeof(T), condition, new List<string>(propertyNames));
            // Properties whose columns were not selected keep their default values, because
            // CopyFromRow only writes the columns present in the table.
            return ToObjects(CreateCommandExecutor().ExecuteDataTable(sql, false));
        }

        /// <summary>
        /// 是否存在满足条件的记录
        /// </summary>
        public static bool Exists(string condition)
        {
            string sql = CreateCommandReflector().Exists(typeof(T), condition);
            // The Exists SQL selects a constant, so a match yields a non-null scalar and no match
            // yields null.
            return CreateCommandExecutor().ExecuteScalar(sql, false) != null;
        }

        /// <summary>
        /// 满足条件的记录的列合计，无记录时为 0
        /// </summary>
        public static double Sum(string columnName, string condition)
        {
            string sql = CreateCommandReflector().Sum(typeof(T), columnName, condition);
            object value = CreateCommandExecutor().ExecuteScalar(sql, false);
            // Null covers an empty result, and DBNull covers SQL SUM over zero rows or over only
            // NULL values; both give 0.
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            // Any numeric column type is accepted, e.g. a decimal 12.50 becomes 12.5.
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// 数据库列（或列表达式）的不同非空值，按升序排列
        /// </summary>
        public static List<object> Distinct(string columnName)
        {
            return Distinct(columnName, null);
        }

        /// <summary>
        /// 满足条件的记录中数据库列（或列表达式）的不同非空值，按升序排列
        /// </summary>
        public static List<object> Distinct(string columnName, string condition)
        {
            string sql = CreateCommandReflector().SelectDistinctByCondition(typeof(T), columnName, condition);
            List<object> values = new List<object>();
            // Only the first column is read, which is the single DISTINCT column the SQL selects.
            foreach (DataRow row in CreateCommandExecutor().ExecuteDataTable(sql, false).Rows)
            {
                if (row[0] != DBNull.Value)
                {
                    values.Add(row[0]);
                }
            }
            return values;
        }

        /// <summary>
        /// 按实体的标识值读取记录到绑定的实体中（须先设置标识值）；无此记录时实体不变
        /// </summary>
        public void RetrieveById()
        {
            string identityName = null;
            object identityValue = null;
            // GetIdentity returns the identity column's name and the entity's current value
            // through the ref arguments.
            IdentityReflection.GetIdentity(_entity, ref identityName, ref identityValue);

            // The identity value is sent as a parameter rather than as a text condition; both
            // filter and order are left empty.
            DataTable dt = SelectByColumn(identityName, identityValue, null, null);
            if (dt.Rows.Count > 0)
            {
                // Only the first row is used, and columns are mapped back to properties by
                // FindColumnProperty.
                EntityUtility.CopyFromRow(_entity, dt.Rows[0]);
            }
        }

        /// <summary>
        /// 加载绑定实体的全部关联属性（在 RetrieveById 之后调用），返回加载的属性值
        /// </summary>
        public ArrayList RetrieveAssociations()
        {
            // Each association property on the entity is set in place, and the same values are
            // also returned in property order.
            return AssociationReflection.InvokeFindMethods(_entity);
        }

        /// <summary>
        /// 把绑定实体的属性值浅复制到目标实体；目标为 null 时不做任何事
        /// </summary>
        public void ShadowCopyTo(T targetEntity)
        {
            if (targetEntity != null)
            {
                // ShadowCopy takes the target first, so values flow from the bound entity into
                // targetEntity. Only properties that are readable on one, writable on the other
                // and type-compatible are copied.
                EntityUtility.ShadowCopy(targetEntity, _entity);
            }
        }

        /// <summary>
        /// 把数据表的每一行（按行序）转换为 T 的新实例，列由 ToPropertyName 对应到属性
        /// </summary>
        public static List<T> ToObjects(DataTable adaptedTable)
        {
            return EntityUtility.ToEntities<T>(adaptedTable);
        }

        /// <summary>
        /// 把实体转换为数据表，列名为映射列的属性名
        /// </summary>
        public static DataTable ToTable(IList<T> entities)
        {
            // The table is named after the entity class, not after its mapped table.
            DataTable table = new DataTable(typeof(T).Name);
            List<PropertyInfo> properties = new List<PropertyInfo>();
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                // Only properties carrying [Column] become columns; all others are ignored.
                if (AttributeUtility.GetColumnAttribute(propertyInfo) != null)
                {
                    properties.Add(propertyInfo);
                    // DataTable columns cannot be Nullable<>, so an int? property becomes an int
                    // column, and nulls are stored as DBNull below.
                    table.Columns.Add(propertyInfo.Name, Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType);
                }
            }

            // An empty list yields a table that has columns but no rows.
            foreach (T entity in entities)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo propertyInfo in properties)
                {
                    row[propertyInfo.Name] = propertyInfo.GetValue(entity, null) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// 创建 count 个 T 的新实例
        /// </summary>
        public static List<T> CreateInstances(int count)
        {
            List<T> entities = new List<T>();
            // A count of zero or less returns an empty list.
            for (int i = 0; i < count; i++)
            {
                entities.Add(new T());
            }
            return entities;
        }

        /// <summary>
        /// 属性映射的列名；属性不存在时返回 null
        /// </summary>
        public static string ToColumnName(string propertyName)
        {
            if (propertyName == null)
            {
                return null;
            }
            // GetProperty returns null for an unknown name, which ReflectColumnName passes through
            // as null.
            return AttributeUtility.ReflectColumnName(typeof(T).GetProperty(propertyName));
        }

        /// <summary>
        /// 列映射的属性名；没有映射的属性时返回 null
        /// </summary>
        public static string ToPropertyName(string columnName)
        {
            // A [Column] mapping takes priority over a property of the same name, and the match
            // ignores case.
            PropertyInfo propertyInfo = EntityUtility.FindColumnProperty(typeof(T), columnName);
            return propertyInfo == null ? null : propertyInfo.Name;
        }

        /// <summary>
        /// 查询列值相等的记录；filter（附加条件）与 order（排序）可为空
        /// </summary>
        internal static List<T> FindByColumn(string columnName, object value, string filter, string order)
        {
            // AssociationReflection finds this method by this name with NonPublic | Static binding
            // flags, so renaming it or making it public stops association loading from finding it.
            return ToObjects(SelectByColumn(columnName, value, filter, order));
        }

        /// <summary>
        /// 以参数传递列值，查询列值相等的记录
        /// </summary>
        private static DataTable SelectByColumn(string columnName, object value, string filter, string order)
        {
            string sql = CreateCommandReflector().SelectByColumn(typeof(T), columnName, filter, order);
            List<IDataParameter> parameters = new List<IDataParameter>();
            // The parameter name comes from the same GetParameterName the SQL text uses, e.g.
            // column Id gives @Id in both places.
            parameters.Add(ParameterBuilderFactory.CreateInstance(_config.DatabaseType).CreateColumnParameter(CommandReflector.GetParameterName(columnName), value));
            return CreateCommandExecutor().ExecuteDataTable(sql, false, parameters);
        }

        /// <summary>
        /// 按网关配置创建命令执行器
        /// </summary>
        private static IViewCommandExecutor CreateCommandExecutor()
        {
            // Each call builds a new executor from the current _config.
            return GatewayUtility.CreateViewCommandExecutor(_config.DatabaseType, _config.ConnectionString);
        }

        /// <summary>
        /// 按网关配置的数据库类型创建命令反射器
        /// </summary>
        private static CommandReflector CreateCommandReflector()
        {
            // For a DatabaseType the factory does not handle, this returns null.
            return CommandReflectorFactory.CreateInstance(_config.DatabaseType);
        }
    }
}
