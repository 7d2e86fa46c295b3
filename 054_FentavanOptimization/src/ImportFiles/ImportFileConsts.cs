/*
 * Constants for imported files, including a newest-first default sort by upload time, plus a
 * result type that summarizes one tenant's usage as day and batch counts and a set of integer
 * count buckets.
 */
using System;

namespace Fentavan.Optimization.ImportFiles
{
    public static class ImportFileConsts
    {
        /// <summary>
        /// Sorts descending, unlike the other default sorts here, so the latest upload comes first.
        /// </summary>
        private const string DefaultSorting = "{0}UploadTime desc";

        public const int FileNameMaxLength = 255;

        public const int HandlerMaxLength = 50;


        public const int ExceptionMsgMaxLength = 4000;

        public const int ReadCount = 10000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ImportFile." : string.Empty);
        }

    }

    /// <summary>
    /// TenantId is nullable, so a summary row may carry no tenant.
    /// </summary>
    public class TenantActivitySummaryResult
    {
        public Guid? TenantId { get; set; }
        public int UseDay { get; set; }
        public int BatchCount { get; set; }
        public int LessThan100 { get; set; }
        public int LessThan200 { get; set; }
        public int LessThan400 { get; set; }
        public int LessThan600 { get; set; }
        public int LessThan1000 { get; set; }
        public int LessThan1500 { get; set; }
        public int MoreThan1500 { get; set; }
        public int LengthWidthLessThan50 { get; set; }
    }
}
