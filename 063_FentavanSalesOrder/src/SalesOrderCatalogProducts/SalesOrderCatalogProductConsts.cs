/*
 * Length limits for catalog products. Unlike most of the constants classes here, it is not static
 * and exposes DefaultSorting publicly as the finished string "BatchSize asc", with no entity
 * prefix and no GetDefaultSorting; Info allows 3000 characters and Remark 2000.
 */
namespace Fentavan.SalesOrder.SalesOrderCatalogProducts
{
    public class SalesOrderCatalogProductConsts
    {
        public const string DefaultSorting = "BatchSize asc";
        public const int CreatorMaxLength = 256;
        public const int DoorMaterialMaxLength = 100;
        public const int LastModifierMaxLength = 256;
        public const int LevelNameMaxLength = 250;
        public const int ProductCodeMaxLength = 30;
        public const int ProductImageMaxLength = 500;
        public const int ProductMaterialMaxLength = 100;
        public const int ProductNameMaxLength = 100;
        public const int ProductStyleMaxLength = 100;
        public const int RemarkMaxLength = 2000;
        public const int SpecialRoutingMaxLength = 500;
        public const int InfoMaxLength = 3000;
    }
}
