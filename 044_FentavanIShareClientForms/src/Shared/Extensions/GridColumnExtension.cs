/*
 * Adds IsNumeric to grid columns: true only when the column type is exactly one of the eleven
 * built-in integer or floating-point types; a null column gives false.
 */
using DevExpress.XtraGrid.Columns;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class GridColumnExtension
    {
        public static bool IsNumeric(this GridColumn column)
        {
            if (column == null)
                return false;
            var type = column.ColumnType;
            // The types are compared exactly, so a column of a nullable type such as int? returns
            // false.
            return type == typeof(byte) || type == typeof(sbyte) ||
            type == typeof(short) || type == typeof(ushort) ||
            type == typeof(int) || type == typeof(uint) ||
            type == typeof(long) || type == typeof(ulong) ||
            type == typeof(float) || type == typeof(double) ||
            type == typeof(decimal);
        }
    }

    
}
