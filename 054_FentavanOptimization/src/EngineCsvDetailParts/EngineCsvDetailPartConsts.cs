/*
 * Holds the string length limits for detail part records imported from CSV, along with their
 * default sort on AddInfo01 ascending. The limits sit in three main bands: 256 for the free-text
 * and AddInfo columns, 80 for the laminate, program, family and layout names, and 20 to 50 for
 * short codes and units. MatCod and QuickEdge use 250, and PartCod uses 50. Because these are
 * public const fields, their values are copied into calling code when that code is compiled, so a
 * change reaches other assemblies only after they are rebuilt.
 */
namespace Fentavan.Optimization.EngineCsvDetailParts
{
    public static class EngineCsvDetailPartConsts
    {
        private const string DefaultSorting = "{0}AddInfo01 asc";

        /// <summary>
        /// The thirty AddInfo limits are all 256. They are listed in string order, so AddInfo10
        /// through AddInfo19 come before AddInfo2.
        /// </summary>
        public const int AddInfo1MaxLength = 256;
        public const int AddInfo10MaxLength = 256;
        public const int AddInfo11MaxLength = 256;
        public const int AddInfo12MaxLength = 256;
        public const int AddInfo13MaxLength = 256;
        public const int AddInfo14MaxLength = 256;
        public const int AddInfo15MaxLength = 256;
        public const int AddInfo16MaxLength = 256;
        public const int AddInfo17MaxLength = 256;
        public const int AddInfo18MaxLength = 256;
        public const int AddInfo19MaxLength = 256;
        public const int AddInfo2MaxLength = 256;
        public const int AddInfo20MaxLength = 256;
        public const int AddInfo21MaxLength = 256;
        public const int AddInfo22MaxLength = 256;
        public const int AddInfo23MaxLength = 256;
        public const int AddInfo24MaxLength = 256;
        public const int AddInfo25MaxLength = 256;
        public const int AddInfo26MaxLength = 256;
        public const int AddInfo27MaxLength = 256;
        public const int AddInfo28MaxLength = 256;
        public const int AddInfo29MaxLength = 256;
        public const int AddInfo3MaxLength = 256;
        public const int AddInfo30MaxLength = 256;
        public const int AddInfo4MaxLength = 256;
        public const int AddInfo5MaxLength = 256;
        public const int AddInfo6MaxLength = 256;
        public const int AddInfo7MaxLength = 256;
        public const int AddInfo8MaxLength = 256;
        public const int AddInfo9MaxLength = 256;
        public const int AdditionalCommentsMaxLength = 256;
        public const int ArticleDescriptionMaxLength = 256;
        public const int ArticleGroupMaxLength = 256;
        public const int ArticleNumberMaxLength = 256;
        /// <summary>
        /// Front and back laminate share 80, while each of the four edge fields below is held to
        /// 50.
        /// </summary>
        public const int BackLaminateMaxLength = 80;
        public const int BarcodeMaxLength = 256;
        /// <summary>
        /// The three CNC program name limits are all 80.
        /// </summary>
        public const int CncProgramNameMaxLength = 80;
        public const int CncProgramName1MaxLength = 80;
        public const int CncProgramName2MaxLength = 80;
        public const int EdgeBackMaxLength = 50;
        public const int EdgeDiagramMaxLength = 256;
        public const int EdgeFrontMaxLength = 50;
        public const int EdgeLeftMaxLength = 50;
        public const int EdgeRightMaxLength = 50;
        public const int ExternalIdMaxLength = 80;
        public const int FileNameMaxLength = 256;
        public const int FrontLaminateMaxLength = 80;
        public const int HingeMaxLength = 256;
        public const int LabelDemandMaxLength = 256;
        public const int LabelLayoutNameMaxLength = 80;
        public const int OrderIdMaxLength = 100;
        public const int OrderItemNumberMaxLength = 256;
        public const int PartFamilyMaxLength = 80;
        public const int PlanNoMaxLength = 100;
        /// <summary>
        /// ProcurementType and RotationAngle are the tightest limits here, at 20 characters each.
        /// </summary>
        public const int ProcurementTypeMaxLength = 20;
        public const int ProductionRouteMaxLength = 256;
        public const int QuantityUnitMaxLength = 50;
        public const int RotationAngleMaxLength = 20;
        public const int UsePlanNoMaxLength = 256;
        /// <summary>
        /// MatCod and QuickEdge allow 250, six less than the common 256 used above.
        /// </summary>
        public const int MatCodMaxLength = 250;
        public const int QuickEdgeMaxLength = 250;
        public const int PartCodMaxLength = 50;

        /// <summary>
        /// With true, the result is "EngineCsvDetailPart.AddInfo01 asc"; with false, it is
        /// "AddInfo01 asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineCsvDetailPart." : string.Empty);
        }
    }
}
