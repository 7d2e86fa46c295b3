/*
 * Limits for design hard records: SalesOrderId up to 60 characters, RoomId and TypeName up to 200.
 * The default order is by SalesOrderId, prefixed with "SalesOrderDesignHard." when asked.
 */
namespace Fentavan.SalesOrder.SalesOrderDesignHards
{
    public static class SalesOrderDesignHardConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        public const int SalesOrderIdMaxLength = 60;
        public const int RoomIdMaxLength = 200;
        public const int TypeNameMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDesignHard." : string.Empty);
        }
    }
}
