namespace Fentavan.SalesOrder.SalesOrderDesignSofts
{
    public static class SalesOrderDesignSoftConsts
    {
        /// <summary>
        /// Design rows group by their sales order id by default.
        /// </summary>
        private const string DefaultSorting = "{0}SalesOrderId asc";
        public const int SalesOrderIdMaxLength = 60;
        public const int RoomIdMaxLength = 200;
        public const int TypeNameMaxLength = 200;
        /// <summary>
        /// Yields "SalesOrderId asc" or "SalesOrderDesignSoft.SalesOrderId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDesignSoft." : string.Empty);
        }
    }
}
