/*
 * Column length limits for imported file detail rows, covering part identifiers, article fields,
 * edge fields, laminate fields, CNC program names and label layout, plus a default sort by file
 * name.
 */
namespace Fentavan.Optimization.ImportFileDetails
{
    public static class ImportFileDetailConsts
    {
        /// <summary>
        /// The {0} placeholder receives either the entity prefix or an empty string, so the sort is
        /// FileName ascending in both cases.
        /// </summary>
        private const string DefaultSorting = "{0}FileName asc";

        public const int FileNameMaxLength = 255;

        public const int TypeMaxLength = 100;
        public const int BarcodeMaxLength = 100;
        public const int OrderItemNumberMaxLength = 100;
        public const int ArticleNumberMaxLength = 100;
        public const int ArticleDescriptionMaxLength = 255;
        public const int ArticleGroupMaxLength = 100;
        public const int QuantityUnitMaxLength = 50;
        public const int HingeMaxLength = 100;
        public const int MaterialMaxLength = 255;
        public const int ProcurementTypeMaxLength = 100;
        public const int ProductionRouteMaxLength = 255;
        /// <summary>
        /// The edge diagram and the four edge side fields share one 80-character limit.
        /// </summary>
        public const int EdgeDiagramMaxLength = 80;
        public const int EdgeFrontMaxLength = 80;
        public const int EdgeRightMaxLength = 80;
        public const int EdgeBackMaxLength = 80;
        public const int EdgeLeftMaxLength = 80;
        /// <summary>
        /// AdditionalComments and ADDINF both allow 300 characters, the widest limits in this
        /// class.
        /// </summary>
        public const int AdditionalCommentsMaxLength = 300;
        public const int FrontLaminateMaxLength = 100;
        public const int BackLaminateMaxLength = 100;
        public const int CncProgramNameMaxLength = 100;
        public const int CncProgramName1MaxLength = 100;
        public const int CncProgramName2MaxLength = 100;
        public const int ExternalIdMaxLength = 100;
        public const int PartFamilyMaxLength = 100;
        public const int LabelLayoutNameMaxLength = 100;
        public const int ADDINFMaxLength = 300;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true yields "ImportFileDetail.FileName asc"; false yields "FileName
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "ImportFileDetail." : string.Empty);
        }
    }
}
