namespace Ixsalio.DBFramework
{
    /// <summary>
    /// 数据表操作命令执行器
    /// </summary>
    public interface ITableCommandExecutor : IViewCommandExecutor
    {
    }
}
