/*
 * Length limits for kitting fields such as PlanNo, Wono, UPI, Routing, PACategory and the tray, OP
 * and MD codes, with PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.Kittings
{
    public static class KittingConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int WonoMaxLength = 30;
        public const int UPIMaxLength = 50;
        public const int RoutingMaxLength = 500;
        public const int PACategoryMaxLength = 64;
        public const int TrayCodeMaxLength = 20;
        public const int OPCodeMaxLength = 20;
        public const int MDCodeMaxLength = 20;

        /// <summary>
        /// True gives "Kitting.PlanNo asc", and false drops the prefix.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Kitting." : string.Empty);
        }
    }
}
