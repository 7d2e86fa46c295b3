/*
 * Bounds for MaterialRequisitionOrderDetail codes (1 to 30 characters) and names (1 to 150), so
 * empty values fall below range.
 */
namespace Fentavan.Warehouse.MaterialRequisitionOrderDetail
{
   public static class MaterialRequisitionOrderDetailConsts
    {
        public const int MaterialRequisitionOrderDetailCodeMinLength = 1;
        public const int MaterialRequisitionOrderDetailCodeMaxLength = 30;

        public const int MaterialRequisitionOrderDetailNameMinLength = 1;
        public const int MaterialRequisitionOrderDetailNameMaxLength = 150;
    }
}
