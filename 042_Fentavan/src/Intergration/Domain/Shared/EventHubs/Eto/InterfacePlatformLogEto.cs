namespace Fentavan.Intergration.Domain.Shared.EventHubs.Eto;

/// <summary>
/// 接口平台日志Eto
/// </summary>
public class InterfacePlatformLogEto 
{
    /// <summary>
    /// 客户端Uid或者服务端返回的Uid 用于标记唯一调用
    /// </summary>
    public virtual string Key { get; set; }

    /// <summary>
    /// 执行结果状态说明
    /// </summary>

    public virtual string ExceptionMsg { get; set; }

    /// <summary>
    /// 执行状态
    /// </summary> 
    public virtual int EventExecuteStatus { get; set; }

    /// <summary>
    /// 请求地址
    /// </summary>
    public virtual string Url { get; set; }

    /// <summary>
    /// 请求发送内容
    /// </summary>
    public virtual string SendMessage { get; set; }

    /// <summary>
    /// 请求返回内容
    /// </summary>
    public virtual string ReturnMessage { get; set; }

    /// <summary>
    /// 接口名称
    /// </summary>
    public virtual string InterfaceName { get; set; }
}
