/*
 * Defines the length limits for after-sales judgment fields and the default ordering,
 * ResponsibleParty ascending.
 */
namespace Fentavan.Shipment.AfterSalesOrderJudgments
{
    public static class AfterSalesOrderJudgmentConsts
    {
        private const string DefaultSorting = "{0}ResponsibleParty asc";

        public const int ResponsiblePartyMaxLength = 100;
        public const int ResponsibleDepartmentMaxLength = 100;
        public const int ResponsiblePeopleMaxLength = 256;
        public const int AfterSalesReasonsMaxLength = 500;
        public const int ProcessingResultMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "AfterSalesOrderJudgment.ResponsibleParty asc"; false drops the
            // prefix.
            return string.Format(DefaultSorting, withEntityName ? "AfterSalesOrderJudgment." : string.Empty);
        }
    }
}
