namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 排序方向
    /// </summary>
    public enum OrderDirection
    {
        /// <summary>
        /// 升序
        /// </summary>
        Ascend,
        /// <summary>
        /// 降序
        /// </summary>
        Descend
    }
}
