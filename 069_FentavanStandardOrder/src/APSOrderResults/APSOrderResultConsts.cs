/*
 * Holds length limits for OrderId and Locker and a default sort clause: GetDefaultSorting(true)
 * returns "APSOrderResult.OrderId asc", and false returns "OrderId asc".
 */
namespace Fentavan.StandardOrder.APSOrderResults
{
    public static class APSOrderResultConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const int OrderIdMaxLength = 30;
        public const int LockerMaxLength = 256;


        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "APSOrderResult." : string.Empty);
        }

    }
}
