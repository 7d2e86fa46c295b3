/*
 * Declares a single ABP application-service operation that transfers rule engines and returns a
 * list of strings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.BasicSetup.RuleEngines
{
    public interface ITransferRuleEngineAppService : IApplicationService
    {
        Task<List<String>> TransferRuleEngine(TransferRuleEngineInput input);
    }
}
