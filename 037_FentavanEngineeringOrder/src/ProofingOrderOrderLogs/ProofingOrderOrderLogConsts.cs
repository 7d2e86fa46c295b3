/*
 * Holds order-log length limits and a default sort by AutomaticImportXmlStatus ascending.
 * ExceptionMsg allows 200 characters and FileName allows 50. With the entity name, the sort reads
 * "ProofingOrderOrderLog.AutomaticImportXmlStatus asc".
 */
namespace Fentavan.EngineeringOrder.ProofingOrderOrderLogs
{
    public static class ProofingOrderOrderLogConsts
    {
        private const string DefaultSorting = "{0}AutomaticImportXmlStatus asc";
        public const int DataBaseNameMaxLength = 50;
        public const int ExceptionMsgMaxLength = 200;
        public const int FileNameMaxLength = 50;
        public const int HandlerMaxLength = 30;
        public const int IPAddressMaxLength = 50;
        public const int OrderCodeMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProofingOrderOrderLog." : string.Empty);
        }
    }
}
