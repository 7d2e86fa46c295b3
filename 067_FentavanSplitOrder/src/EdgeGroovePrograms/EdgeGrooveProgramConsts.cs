/*
 * Caps GrooveName at 10 characters and sorts ascending on GrooveWI, prefixed with
 * "EdgeGrooveProgram." when withEntityName is true.
 */
using System;

namespace Fentavan.SplitOrder.EdgeGroovePrograms
{
    public static class EdgeGrooveProgramConsts
    {
        private const string DefaultSorting = "{0}GrooveWI asc";

        public const Int32 GrooveNameMaxLength = 10;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EdgeGrooveProgram." : string.Empty);
        }
    }
}
