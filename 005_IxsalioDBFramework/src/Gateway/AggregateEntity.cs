using System.Collections.Generic;
using System.Data;
using Ixsalio.DBFramework.Reflection;

namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 聚合实体：按 [Grouping] 属性分组、以 [Aggregate] 属性聚合的查询，每组一个 T。
    /// 网关配置与排序是每个 T 的静态状态
    /// </summary>
    public class AggregateEntity<T> where T : new()
    {
        private static GatewayConfig _config;
        private static Order _order;

        /// <summary>
        /// 结果的排序，为 null 时不排序
        /// </summary>
        public static Order SortedOrder
        {
            get { return _order; }
            set { _order = value; }
        }

        /// <summary>
        /// 初始化 T 的网关配置
        /// </summary>
        public static void InitializeGateway(DatabaseType dbType, string connectionString)
        {
            _config = new GatewayConfig(dbType, connectionString);
        }

        /// <summary>
        /// 对全部记录分组聚合
        /// </summary>
        public static List<T> Execute()
        {
            return Execute(null);
        }

        /// <summary>
        /// 对满足条件的记录分组聚合
        /// </summary>
        public static List<T> Execute(string condition)
        {
            string sql = AggregateCommandReflector.GroupSql(typeof(T), condition, _order);
            DataTable dt = GatewayUtility.CreateViewCommandExecutor(_config.DatabaseType, _config.ConnectionString).ExecuteDataTable(sql, false);
            return EntityUtility.ToEntities<T>(dt);
        }
    }
}
