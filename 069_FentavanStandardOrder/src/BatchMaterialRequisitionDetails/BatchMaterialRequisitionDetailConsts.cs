/*
 * Holds length limits for each text field of a material requisition detail line, such as MRNO,
 * material, unit, batch, requester, size and operation code, plus a default sort by MRNO
 * ascending.
 */
namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails
{
    public static class BatchMaterialRequisitionDetailConsts
    {
        private const string DefaultSorting = "{0}MRNO asc";

        public const int MRNOMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int MaterialNameMaxLength = 200;
        public const int MaterialCodeMaxLength = 50;
        public const int UnitNameMaxLength = 200;
        public const int UnitCodeMaxLength = 50;
        public const int SourceBatchNoMaxLength = 50;
        public const int RequisitionUserNameMaxLength = 256;
        public const int SizeMaxLength = 50;
        public const int OperationCodeMaxLength = 20;

        /// <summary>
        /// True gives "BatchMaterialRequisitionDetail.MRNO asc", and false gives "MRNO asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "BatchMaterialRequisitionDetail." : string.Empty);
        }
    }
}
