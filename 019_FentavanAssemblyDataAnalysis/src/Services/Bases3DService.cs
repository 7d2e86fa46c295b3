/*
 * Both methods run KJLJsonHelper.GetOrderInfo synchronously and wrap its OrderView in a completed
 * task. They differ only in the request type passed through. The flags for rule checking and for
 * producing PXM_B are forwarded unchanged, with rule checking on and PXM_B off by default.
 */
using System.Threading.Tasks;
using Fentavan.AssemblyDataAnalysis.Contracts;
using Fentavan.AssemblyDataAnalysis.Helper;
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Views;
using Newtonsoft.Json.Linq;

namespace Fentavan.AssemblyDataAnalysis.Services
{
    /// <summary>
    /// 解析 Json3D 稿件为订单构件，并按规则审核
    /// </summary>
    public class Bases3DService : IBases3DService
    {
        public Task<OrderView> AuditJson3DAsync(JsonUploadInputDto input, PageConfig pageConfig, JArray rules, bool isCheckRule = true, bool isGetPXM_B = false)
        {
            return Task.FromResult(KJLJsonHelper.GetOrderInfo(input, pageConfig, rules, isCheckRule, isGetPXM_B));
        }

        public Task<OrderView> AuditJson3DRequest(JsonCheckRequestDto model, PageConfig pageConfig, JArray rules, bool isCheckRule = true, bool isGetPXM_B = false)
        {
            return Task.FromResult(KJLJsonHelper.GetOrderInfo(model, pageConfig, rules, isCheckRule, isGetPXM_B));
        }
    }
}
