/*
 * Contract for exchanges with an outside endpoint given by URL. One call sends a notification for
 * a single key, one sends several keys, and one returns text read for a key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.EventHubs.IPCEvents
{
    public interface IIPCEventAppService:IApplicationService
    {
        /// <summary>
        /// 发送ipc通知事件
        /// </summary>
        Task SendIPCEventAsync(string url, string key);

        /// <summary>
        /// 发送带参数的ipc通知
        /// </summary>
        Task SendIPCEventWithMultipleParametersAsync(string url, List<string> keys);


        /// <summary>
        /// 获取第三方数据
        /// </summary>
        Task<string> GetIPCEventAsync(string url, string key);
    }
}
