namespace Ixsalio.DBFramework.Gateway
{
    /// <summary>
    /// 网关标记接口
    /// </summary>
    public interface IGateway
    {
    }
}
