/*
 * Length limits for marketing calculation queue entries, ordered by CalcStartTime so the earliest
 * start comes first; Handler allows 256 characters, IpAddress 30 and ExceptMessage 1000.
 */
namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    public static class MarketingCalcQueueConsts
    {
        private const string DefaultSorting = "{0}CalcStartTime asc";
        public const int HandlerMaxLength = 256;
        public const int IpAddressMaxLength = 30;
        public const int SalesOrderIdMaxLength = 30;
        public const int ExceptMessageMaxLength = 1000;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MarketingCalcQueue." : string.Empty);
        }
    }
}
