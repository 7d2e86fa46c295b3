/*
 * Defult is 0 and so the default value; for the other four members, ToString() gives their
 * T_Optimization_ names exactly.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Enum
{
    public enum TableNameType
    {
        Defult,
        T_Optimization_FillCPartAndStripOptimizationMaterials,
        T_Optimization_FillCPartAndStripRemainingMaterials,
        T_Optimization_FillCPartAndStripSawPictureBrowses,
        T_Optimization_FillCPartAndStripStandParts,

    }
}
