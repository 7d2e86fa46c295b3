/*
 * Screens text against regular-expression patterns and rejects table contents that fail them. Each
 * pattern is rebuilt on every call by casting the codes in a byte array to chars, and a method
 * reports "safe" when its pattern finds no match. CheckFiterStr and CheckDataTable both go through
 * IsSafeString, so changing that pattern changes both of them.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Utility.NestingError;

namespace Utility.SerializationFxm
{
    public class CheckDataSource
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static  bool IsSafeSqlString(String str)
        {
            // Returns true only when the pattern matches nowhere in str; a null str makes
            // Regex.IsMatch throw ArgumentNullException instead of returning false.
            return !Regex.IsMatch(
                str, new string((new byte[] {
91,94,39,53,48,98,55,53,51,57,55,56,52,50,55,57,56,52,51,55,56,51,55,53,54,58,45,
50,41,124,110,111,123,56,57,52,51,51,52,52,49,48,53,51,51,94,110,93,44,49,54,49,
55,54,93}).Select(d=>(char)d).ToArray()));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static  bool IsSafeString(String str)
        {
            // Works like IsSafeSqlString but with its own pattern, and this is the pattern the
            // rest of the class uses.
            return !Regex.IsMatch(
                str, new string((new byte[] {
91,94,32,48,98,55,56,54,52,54,53,54,49,56,53,54,56,54,57,53,54,54,124,110,111,118,
123,56,57,52,51,51,52,52,49,48,53,51,51,94,110,125,88,110,48,98,51,56,50,48,52,
57,48,48,52,55,55,53,50,48,93,52,56,125,41,93}).Select(d=>(char)d).ToArray()));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CheckFiterStr(string str)
        {
            // Adds no check of its own, so its result always equals IsSafeString(str).
            if (!IsSafeString(str)) return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static  void CheckDataTable(DataTable d)
        {
            // Scans row by row, then column by column, and stops at the first failing cell by
            // throwing, so later cells are never checked.
            for (int f = 0; f < d.Rows.Count; f++) {
                for (int g = 0; g < d.Columns.Count; g++) {
                    // Each cell is tested through ToString, so numbers, dates and DBNull values
                    // are checked in their text form.
                    if (!IsSafeString(d.Rows[f][g].ToString()))
                    {
                        // The message joins fixed text with the failing column's name and the
                        // zero-based row index f.
                        throw new NestingException(new string((new int[]{26085,25454,20013,21546,20837,19981,27491,24120,32,34}).Select(j=>(char)j).ToArray())+d.Columns[g].ColumnName+new string((new int[]{34,32,32,31532}).Select(h=>(char)h).ToArray())+(f.ToString())+new string((new int[]{32,34,46377,31526,26085,25552,20013,21547,26085,24120,44377,20986,27604,65306,46377,31526,21546,20837,19981,27491,49663,40,57}).Select(c=>(char)c).ToArray()));
                    }
                }
            }
        }
    }
}
