/*
 * How an order pool creates solutions: by OrderId (0) or by SolutionConfigCode (1).
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public enum OrderSolutionPoolCreateSolutionType
    {
        OrderId = 0,                //0 : OrderId
        SolutionConfigCode = 1      //1 : SolutionConfigCode
    }
}
