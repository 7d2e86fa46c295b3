/*
 * Contract for UPI rules, where the order type defaults to SalesOrder. Callers can fetch a rule
 * model or the top rule for an order type. They can then pass that top rule, with an order id,
 * ncno and set number, to UpiGeneratesAsync to build a string.
 */
using Fentavan.BasicSetup.UPIRules.Etos;
using Fentavan.BasicSetups.UPIRules;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.UPIRules
{
    public interface IUPIRuleEtoFinder
    {
        /// <summary>
        /// 运行查询存储过程
        /// </summary>
        /// <param name="uPIOrderType">上线码单据类型</param>
        /// <returns></returns>
        Task<UPIRuleFinderEto> GetUPIRuleFinderEtoAsync(UPIOrderType uPIOrderType = UPIOrderType.SalesOrder);
        Task<UPIRuleFinder> GetTopUPIRuleFinderAsync(UPIOrderType uPIOrderType = UPIOrderType.SalesOrder);
        Task<string> UpiGeneratesAsync(UPIRuleFinder uPIRuleDto, string orderId, string ncno,string setNo);
    }
}
