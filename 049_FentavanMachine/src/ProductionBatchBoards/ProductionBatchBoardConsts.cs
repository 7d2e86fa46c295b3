/*
 * Holds length limits for production batch board text fields and the default sort clause, which
 * orders ascending by BatchNo.
 */
namespace Fentavan.Machine.ProductionBatchBoards
{
    public static class ProductionBatchBoardConsts
    {
        private const string DefaultSorting = "{0}BatchNo asc";

        public const int BatchNoMaxLength = 60;
        public const int BoardNameMaxLength = 100;
        public const int MachineCodeMaxLength = 50;
        public const int MatgridMaxLength = 10;
        public const int MatIdMaxLength = 80;
        /// <summary>
        /// True yields "ProductionBatchBoard.BatchNo asc"; false yields "BatchNo asc", the column
        /// name alone.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductionBatchBoard." : string.Empty);
        }
    }
}
