/*
 * Holds length limits for calculation pool fields and builds the default ordering text, Articleno
 * ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public static class MaterialCalculationPoolConsts
    {
        private const string DefaultSorting = "{0}Articleno asc";
        /// <summary>
        /// Articleno, Employee, OrderId and SalesOrderNo allow 30 characters; every other limit
        /// here is 80.
        /// </summary>
        public const int ArticlenoMaxLength = 30;
        public const int ClientMaxLength = 80;
        /// <summary>
        /// Colour1 to Colour5 are declared in numeric order.
        /// </summary>
        public const int Colour1MaxLength = 80;
        public const int Colour2MaxLength = 80;
        public const int Colour3MaxLength = 80;
        public const int Colour4MaxLength = 80;
        public const int Colour5MaxLength = 80;
        public const int CommMaxLength = 80;
        public const int CustomerMaxLength = 80;
        public const int EmployeeMaxLength = 30;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// OrderInfo1 to OrderInfo10 are listed in text order, so OrderInfo10 follows OrderInfo1;
        /// all of them share the 80 limit.
        /// </summary>
        public const int OrderInfo1MaxLength = 80;
        public const int OrderInfo10MaxLength = 80;
        public const int OrderInfo2MaxLength = 80;
        public const int OrderInfo3MaxLength = 80;
        public const int OrderInfo4MaxLength = 80;
        public const int OrderInfo5MaxLength = 80;
        public const int OrderInfo6MaxLength = 80;
        public const int OrderInfo7MaxLength = 80;
        public const int OrderInfo8MaxLength = 80;
        public const int OrderInfo9MaxLength = 80;
        public const int ProgramMaxLength = 80;
        public const int SalesOrderNoMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With withEntityName true the text is "MaterialCalculationPool.Articleno asc";
            // otherwise it is "Articleno asc".
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationPool." : string.Empty);
        }
    }
}
