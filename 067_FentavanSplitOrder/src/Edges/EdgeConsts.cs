/*
 * Sets length limits for edge profile fields and sorts ascending on OrderId. Prfid and Prfname
 * allow 100, the same as Matid and Matname on the order item detail, while Prfws is capped at two
 * characters.
 */
using System;

namespace Fentavan.SplitOrder.Edges
{
    public static class EdgeConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 PrfidMaxLength = 100;

        public const Int32 PrfnameMaxLength = 100;

        public const Int32 ProfilPrfcolMaxLength = 32;

        public const Int32 ProfilCommentMaxLength = 80;

        public const Int32 PrfwsMaxLength = 2;

        public const Int32 Prfcol1MaxLength = 100;

        public const Int32 Prfcol2MaxLength = 100;

        public const Int32 ProfilOrderidMaxLength = 32;

        public const Int32 PTYPEMaxLength = 10;

        public const Int32 PRFBESTELLUNGMaxLength = 32;

        public const Int32 ProfilVpartMatMaxLength = 32;

        public const Int32 SCPLUSSTAERMaxLength = 80;

        public const Int32 PRFPRODUCERMaxLength = 80;

        public const Int32 RenderpMaxLength = 32;

        /// <summary>
        /// IXMappingName allows 150 characters, the largest limit in this class.
        /// </summary>
        public const Int32 IXMappingNameMaxLength = 150;

        /// <summary>
        /// Passing true returns "Edge.OrderId asc" and passing false returns "OrderId asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Edge." : string.Empty);
        }
    }
}
