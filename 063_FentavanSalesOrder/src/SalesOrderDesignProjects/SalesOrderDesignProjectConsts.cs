/*
 * Length limits for design project rows, sorted by SalesOrderId. SalesOrderId allows 60
 * characters, as in the hard and soft design records, and every other field, from room and type to
 * the project name, code, unit and remark, allows 200.
 */
namespace Fentavan.SalesOrder.SalesOrderDesignProjects
{
    public static class SalesOrderDesignProjectConsts
    {
        private const string DefaultSorting = "{0}SalesOrderId asc";
        public const int SalesOrderIdMaxLength = 60;
        public const int RoomIdMaxLength = 200;
        public const int TypeNameMaxLength = 200;
        public const int ProjectNameMaxLength = 200;
        public const int ProjectCodeMaxLength = 200;
        public const int ProjectUnitMaxLength = 200;
        public const int ProjectRemarkMaxLength = 200;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrderDesignProject." : string.Empty);
        }
    }
}
