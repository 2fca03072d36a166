/*
 * Runs a stored procedure for an entity. Each execution turns the entity's [Parameter] properties
 * into parameters, calls the procedure named by the class's [Procedure] attribute through a
 * command executor, and then copies each non-input parameter value back onto the entity. The
 * configuration is a static field, so each closed type has its own copy, and InitializeGateway
 * must be called for that type before any execution. InitializeInstance must bind the entity
 * first.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Ixsalio.DBFramework.Reflection;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 存储过程网关：以 [Procedure] 的名称、[Parameter] 属性的值为参数调用存储过程，
    /// 执行后输出参数的值写回对应属性。网关配置是每个 T 的静态状态
    /// </summary>
    public class StoredProcedure<T> : IStoredProcedure, IGateway where T : new()
    {
        /// <summary>
        /// Shared by every instance of one closed type; calling InitializeGateway again replaces it
        /// for all of them, and before the first call it is null.
        /// </summary>
        private static GatewayConfig _config;
        private T _entity;

        /// <summary>
        /// 初始化 T 的网关配置
        /// </summary>
        public static void InitializeGateway(DatabaseType dbType, string connectionString)
        {
            _config = new GatewayConfig(dbType, connectionString);
        }

        /// <summary>
        /// 绑定本实例的实体（在实体的构造函数中调用）
        /// </summary>
        public void InitializeInstance(T entity)
        {
            _entity = entity;
        }

        /// <summary>
        /// 执行存储过程并返回结果表
        /// </summary>
        public DataTable ExecuteDataTable()
        {
            List<IDataParameter> parameters = ToDataParameters(_entity);
            // The parameter objects passed in here are read again afterwards for output values, so
            // the list must not be rebuilt between these two steps.
            DataTable dt = CreateTableCommandExecutor().ExecuteDataTable(GetProcedureName(), true, parameters);
            UpdateOutputProperties(_entity, parameters);
            return dt;
        }

        /// <summary>
        /// 执行存储过程并返回结果表，列名换为 TTarget 映射的属性名
        /// </summary>
        public DataTable ExecuteDataTable<TTarget>()
        {
            DataTable dt = ExecuteDataTable();
            foreach (DataColumn column in dt.Columns)
            {
                // Columns with no mapped property keep their database name; mapping two columns to
                // one property name makes DataColumnCollection throw DuplicateNameException.
                PropertyInfo propertyInfo = EntityUtility.FindColumnProperty(typeof(TTarget), column.ColumnName);
                if (propertyInfo != null)
                {
                    column.ColumnName = propertyInfo.Name;
                }
            }
            return dt;
        }

        /// <summary>
        /// 执行存储过程并把结果行转换为 TTarget 实体
        /// </summary>
        public List<TTarget> ExecuteEntity<TTarget>() where TTarget : new()
        {
            // The table keeps its database column names; matching them to TTarget is left to
            // EntityUtility.ToEntities.
            return EntityUtility.ToEntities<TTarget>(ExecuteDataTable());
        }

        /// <summary>
        /// 执行存储过程并返回结果集
        /// </summary>
        public DataSet ExecuteDataSet()
        {
            List<IDataParameter> parameters = ToDataParameters(_entity);
            DataSet ds = CreateTableCommandExecutor().ExecuteDataSet(GetProcedureName(), true, parameters);
            UpdateOutputProperties(_entity, parameters);
            return ds;
        }

        /// <summary>
        /// 按网关配置创建命令执行器
        /// </summary>
        private static ITableCommandExecutor CreateTableCommandExecutor()
        {
            return GatewayUtility.CreateTableCommandExecutor(_config.DatabaseType, _config.ConnectionString);
        }

        /// <summary>
        /// [Procedure] 申明的存储过程名
        /// </summary>
        private static string GetProcedureName()
        {
            return AttributeUtility.GetProcedureAttribute(typeof(T)).Name;
        }

        /// <summary>
        /// 由实体的 [Parameter] 属性生成存储过程参数
        /// </summary>
        private static List<IDataParameter> ToDataParameters(T entity)
        {
            // Only SqlServer returns a builder; with any other type and at least one parameter
            // property, the call below throws on the null builder.
            IParameterBuilder builder = ParameterBuilderFactory.CreateInstance(_config.DatabaseType);
            List<IDataParameter> dataParameters = new List<IDataParameter>();
            foreach (PropertyInfo propertyInfo in new ParameterPropertyCollection(typeof(T)))
            {
                ParameterAttribute attribute = AttributeUtility.GetParameterAttribute(propertyInfo);
                // The attribute's Name becomes the parameter name, not the property name; a null
                // property value is sent as DBNull on SQL Server.
                dataParameters.Add(builder.CreateProcedureParameter(attribute, attribute.Name, propertyInfo.GetValue(entity, null)));
            }
            return dataParameters;
        }

        /// <summary>
        /// 把输出参数的值写回实体的对应属性
        /// </summary>
        private static void UpdateOutputProperties(T entity, List<IDataParameter> dataParameters)
        {
            foreach (PropertyInfo propertyInfo in new ParameterPropertyCollection(typeof(T)))
            {
                ParameterAttribute attribute = AttributeUtility.GetParameterAttribute(propertyInfo);
                // Input is the default and is skipped, so InputOutput, Output and ReturnValue
                // parameters are all written back.
                if (attribute.Direction == ParameterDirection.Input)
                {
                    continue;
                }

                // Matches by name against the list built from the same properties; with duplicate
                // names the first match wins, and a missing match throws on .Value.
                IDataParameter outputParameter = dataParameters.Find(parameter => parameter.ParameterName == attribute.Name);
                EntityUtility.SetPropertyValue(entity, propertyInfo, outputParameter.Value);
            }
        }
    }
}
