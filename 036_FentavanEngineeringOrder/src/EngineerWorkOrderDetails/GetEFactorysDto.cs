/*
 * Pairs a factory code string with a non-nullable IsMatchSilo flag, which defaults to false.
 */
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public class GetEFactorysDto
    {
        public string FctoryCode { get; set; }
        public bool IsMatchSilo { get; set; }
    }
}
