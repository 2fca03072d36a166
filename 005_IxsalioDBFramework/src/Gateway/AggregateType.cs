namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 聚合函数类型
    /// </summary>
    public enum AggregateType
    {
        /// <summary>
        /// MAX
        /// </summary>
        Max,
        /// <summary>
        /// MIN
        /// </summary>
        Min,
        /// <summary>
        /// SUM
        /// </summary>
        Sum,
        /// <summary>
        /// COUNT
        /// </summary>
        Count,
        /// <summary>
        /// AVG
        /// </summary>
        Avg
    }
}
