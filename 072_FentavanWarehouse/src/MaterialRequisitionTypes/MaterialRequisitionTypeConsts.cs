/*
 * Maximum lengths for MaterialRequisitionType fields. The default sort is
 * "MaterialRequisitionType.GenerationSteps asc" when withEntityName is true, else "GenerationSteps
 * asc".
 */
namespace Fentavan.Warehouse.MaterialRequisitionTypes
{
  public static class MaterialRequisitionTypeConsts
    {
        private const string DefaultSorting = "{0}GenerationSteps asc";

        public const int GenerationStepsMaxLength = 50;

        public const int NameMaxLength = 100;

        /// <summary>
        /// The PicKingType code holds up to 20 characters, and its name up to 30.
        /// </summary>
        public const int PicKingTypeCodeMaxLength = 20;

        public const int PicKingTypeNameMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialRequisitionType." : string.Empty);
        }
    }
}
