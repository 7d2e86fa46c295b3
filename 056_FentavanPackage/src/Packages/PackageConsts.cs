/*
 * Maximum lengths for package fields, covering order, code, category, carton and handler text,
 * plus the default OrderId ordering.
 */
namespace Fentavan.Package.Packages
{
    public static class PackageConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int ParentOrderIdMaxLength = 30;
        /// <summary>
        /// PackageCode allows 50 characters, the same as in the in/out-bound, statistics and
        /// optimization package constants.
        /// </summary>
        public const int PackageCodeMaxLength = 50;
        public const int PACategoryMaxLength = 30;
        public const int TypeNameMaxLength = 30;
        public const int SolutionConfigCodeMaxLength = 100;
        public const int CartonCodeMaxLength = 50;
        public const int DeliveryPlanNoMaxLength = 30;
        public const int ScanInBoundHandlerMaxLength = 256;
        public const int HandlerMaxLength = 256;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "Package.OrderId asc"; false gives "OrderId asc".
            return string.Format(DefaultSorting, withEntityName ? "Package." : string.Empty);
        }
    }
}
