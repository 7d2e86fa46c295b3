/*
 * Length limits for queued labels; order ids here allow 50 characters, against 30 in several other
 * constant classes. The default sort is OrderId ascending.
 */
namespace Fentavan.ProductionScheduling.LabelQueues
{
    public static class LabelQueueConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 50;
        public const int UserNameMaxLength = 256;
        public const int LabelTypeMaxLength = 30;
        public const int IPAddressMaxLength = 50;

        /// <summary>
        /// True gives "LabelQueue.OrderId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "LabelQueue." : string.Empty);
        }
    }
}
