/*
 * Sets length limits for catalog product fields and a default ascending sort on BatchSize, which
 * has no length constant here. Remark allows 2000 characters, and FCode allows 200, ten times the
 * 20 in FactoryConsts.FCodeMaxLength.
 */
using System;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public static class CatalogProductConsts
    {
        private const string DefaultSorting = "{0}BatchSize asc";

        public const Int32 CreatorMaxLength = 256;

        public const Int32 DoorMaterialMaxLength = 100;

        public const Int32 LastModifierMaxLength = 256;

        public const Int32 LevelNameMaxLength = 250;

        public const Int32 ProductCodeMaxLength = 30;

        public const Int32 ProductImageMaxLength = 500;

        public const Int32 ProductMaterialMaxLength = 100;

        public const Int32 ProductNameMaxLength = 100;

        public const Int32 ProductStyleMaxLength = 100;

        public const Int32 RemarkMaxLength = 2000;

        public const Int32 SpecialRoutingMaxLength = 500;

        public const Int32 FCodeMaxLength = 200;

        /// <summary>
        /// Passing true returns "CatalogProduct.BatchSize asc" and passing false returns "BatchSize
        /// asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CatalogProduct." : string.Empty);
        }
    }
}
