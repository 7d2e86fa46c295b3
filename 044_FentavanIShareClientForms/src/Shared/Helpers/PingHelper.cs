/*
 * Checks that a server answers a single ping and turns any failure into a UserFriendlyException
 * meant for display.
 */
using Volo.Abp;

using System.Net.NetworkInformation;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class PingHelper
    {
        public static void PingServerIpAddress(string server)
        {
            Ping ping = new Ping();
            try
            {
                // 发送 Ping 请求
                PingReply reply = ping.Send(server);

                // 检查 Ping 是否成功
                if (reply.Status != IPStatus.Success)
                {
                    // This exception is not a PingException, so it passes the catch below
                    // unchanged; only errors raised by the ping itself are wrapped again there.
                    throw new UserFriendlyException($"服务器地址{server}连接不上!");
                }
            }
            catch (PingException ex)
            {
                throw new UserFriendlyException("Ping 过程中发生错误: " + ex.Message);
            }
          }
    }
}
