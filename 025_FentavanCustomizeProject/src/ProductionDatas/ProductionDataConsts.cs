/*
 * Holds the maximum field lengths for ProductionData and its default sort clause on ArtDescript1.
 * Several names repeat fields of other constants classes with different limits, so copying values
 * between those entities can overflow the smaller limit. ArtDescript1 is 100 here and 50 in
 * BomProductConsts, PartId is 100 here and 16 in the Bom classes, Wono is 60 here and 30 in
 * WorkOrderQueueConsts, and Factory is 100 here and 30 in DataOptimizeSetConsts.
 */
namespace Fentavan.CustomizeProject.ProductionDatas
{
    public static class ProductionDataConsts
    {
        private const string DefaultSorting = "{0}ArtDescript1 asc";

        public const int ArtDescript1MaxLength = 100;
        public const int ArticlenoMaxLength = 30;
        public const int BarcodeMaxLength = 255;
        public const int BatchNumberMaxLength = 100;
        public const int BatchTypeMaxLength = 50;
        public const int BoardCuttingMaxLength = 100;
        public const int BoardTypeMaxLength = 100;
        /// <summary>
        /// CNCBaecode1, CNCBaecode2 and ComplementNO allow 225, not the 255 used for Barcode and
        /// Routing.
        /// </summary>
        public const int CNCBaecode1MaxLength = 225;
        public const int CNCBaecode2MaxLength = 225;
        public const int ColourMaxLength = 100;
        public const int CombinationMaxLength = 100;
        public const int ComplementNOMaxLength = 225;
        public const int CpidMaxLength = 100;
        public const int CustomerMaxLength = 60;
        public const int DetailNameMaxLength = 100;
        public const int EdgeBandingMaxLength = 100;
        public const int EdgeLMaxLength = 100;
        public const int EdgeWMaxLength = 100;
        public const int FactoryMaxLength = 100;
        public const int GStandardMaxLength = 100;
        public const int InstructionsMaxLength = 100;
        public const int LineMaxLength = 30;
        public const int MatCodeMaxLength = 100;
        /// <summary>
        /// Matgrid is the smallest limit here, at 2, against 50 for Matgrid in BomDataConsts.
        /// </summary>
        public const int MatgridMaxLength = 2;
        public const int MatidMaxLength = 100;
        public const int MatnameMaxLength = 100;
        public const int MealCodeMaxLength = 30;
        public const int MealNoMaxLength = 30;
        public const int OptimizationTypeMaxLength = 100;
        public const int OrderIdMaxLength = 30;
        public const int PartIdMaxLength = 100;
        public const int PartlevelMaxLength = 100;
        public const int PartOptParamsMaxLength = 50;
        public const int PartSawParamsMaxLength = 50;
        /// <summary>
        /// PlanNo at 30 matches PlanNo in SawSplitConsts and WorkOrderQueueConsts.
        /// </summary>
        public const int PlanNoMaxLength = 30;
        public const int PMealCodeMaxLength = 30;
        public const int PrfInfo1MaxLength = 100;
        public const int PrfInfo2MaxLength = 100;
        public const int PrfInfo3MaxLength = 100;
        public const int PrfInfo4MaxLength = 100;
        public const int ProductNameMaxLength = 100;
        /// <summary>
        /// Routing allows 255 here against 500 in BomDataConsts.
        /// </summary>
        public const int RoutingMaxLength = 255;
        public const int SequenceMaxLength = 30;
        public const int SkinMaxLength = 100;
        public const int StackNOMaxLength = 60;
        public const int StandardPartMaxLength = 50;
        public const int SupplementMaxLength = 30;
        public const int TaskNumberMaxLength = 60;
        public const int WonoMaxLength = 60;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Returns "ProductionData.ArtDescript1 asc" for true and "ArtDescript1 asc" for false.
            return string.Format(DefaultSorting, withEntityName ? "ProductionData." : string.Empty);
        }
    }
}
