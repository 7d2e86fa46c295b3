/*
 * Sets length limits for source file detail fields and supplies a default ascending sort on
 * BoxDepth. The box dimension fields are capped at 20 characters, the position, rotation, GroupID
 * and Row_Id fields at 50, and the name fields at 200 or 100.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailSourceFiles
{
    public static class CatalogProductOrderItemDetailSourceFileConsts
    {
        private const string DefaultSorting = "{0}BoxDepth asc";

        public const Int32 BoxDepthMaxLength = 20;

        public const Int32 BoxHeightMaxLength = 20;

        public const Int32 BoxWidthMaxLength = 20;

        public const Int32 GroupIDMaxLength = 50;

        /// <summary>
        /// LineNo has the tightest limit in this class, five characters.
        /// </summary>
        public const Int32 LineNoMaxLength = 5;

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 PNameMaxLength = 200;

        public const Int32 POSXMaxLength = 50;

        public const Int32 POSYMaxLength = 50;

        public const Int32 POSZMaxLength = 50;

        public const Int32 ProductNameMaxLength = 100;

        public const Int32 ROTXMaxLength = 50;

        public const Int32 ROTYMaxLength = 50;
        
        public const Int32 ROTZMaxLength = 50;

        public const Int32 Row_IdMaxLength = 50;

        /// <summary>
        /// Passing true returns "CatalogProductOrderItemDetailSourceFile.BoxDepth asc" and passing
        /// false returns "BoxDepth asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailSourceFile." : string.Empty);
        }
    }
}
