/*
 * Sets length limits for package detail fields and builds the default sort on ArticleID. Several
 * limits equal those in CatalogProductOrderItemDetailConsts, such as ArticleID 255, Cpid 100,
 * Routing 500 and SolutionConfigCode 40. A value within the detail's limit for these fields
 * therefore also fits here.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProductPackageDetails
{
    public static class CatalogProductPackageDetailConsts
    {
        private const string DefaultSorting = "{0}ArticleID asc";

        public const Int32 ArticleIDMaxLength = 255;

        public const Int32 AssembleCodeMaxLength = 50;

        public const Int32 CabinetAssembleCodeMaxLength = 50;

        public const Int32 CabinetAssemblyMaxLength = 50;

        public const Int32 CabinetNameMaxLength = 200;

        public const Int32 CncBarcode1MaxLength = 50;

        public const Int32 CncBarcode2MaxLength = 50;

        public const Int32 ComponentAssemblyMaxLength = 50;

        public const Int32 CpidMaxLength = 100;

        public const Int32 CustomerMaxLength = 80;

        public const Int32 DetailNameMaxLength = 255;

        public const Int32 DiscriminatorMaxLength = 128;

        public const Int32 GroupKeyMaxLength = 50;

        public const Int32 GroupNameMaxLength = 255;

        public const Int32 MatgridMaxLength = 50;

        public const Int32 MatnameMaxLength = 100;

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 OrderItemIdMaxLength = 50;

        public const Int32 PACategoryMaxLength = 64;

        /// <summary>
        /// Posstr is 30, the same as Posstr in CatalogProductOrderItemConsts.
        /// </summary>
        public const Int32 PosstrMaxLength = 30;

        /// <summary>
        /// ProductName allows 100 here, against 30 in CatalogProductOrderItemConsts.
        /// </summary>
        public const Int32 ProductNameMaxLength = 100;

        public const Int32 RoutingMaxLength = 500;

        public const Int32 RowIdMaxLength = 50;

        public const Int32 SalesOrderUpiMaxLength = 32;

        public const Int32 ScanNameMaxLength = 50;

        public const Int32 SolutionConfigCodeMaxLength = 40;

        public const Int32 SolutionConfigNameMaxLength = 50;

        public const Int32 SpecialProcessMaxLength = 100;

        public const Int32 TextLongMaxLength = 255;

        public const Int32 UnitMaxLength = 255;

        /// <summary>
        /// Upi and SalesOrderUpi are both capped at 32 characters.
        /// </summary>
        public const Int32 UpiMaxLength = 32;

        /// <summary>
        /// Passing true returns "CatalogProductPackageDetail.ArticleID asc" and passing false
        /// returns "ArticleID asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductPackageDetail." : string.Empty);
        }
    }
}
