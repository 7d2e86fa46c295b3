/*
 * Sets length limits for CAM file records and sorts ascending on OrderId. FileName, FileToken and
 * FileType each allow 1024 characters, against 30 for OrderId.
 */
using System;

namespace Fentavan.SplitOrder.ItemDetailCamFiles
{
    public class ItemDetailCamFileConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 FileNameMaxLength = 1024;

        public const Int32 FileTokenMaxLength = 1024;

        public const Int32 FileTypeMaxLength = 1024;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailCamFile." : string.Empty);
        }
    }
}
