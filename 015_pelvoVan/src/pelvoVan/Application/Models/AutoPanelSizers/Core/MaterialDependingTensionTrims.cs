/*
 * Builds the tension trim settings for a cut from the saw configuration: a disabled simple tension
 * trim whose width comes from the configured rip cut and whose spacing and minimum cutting length
 * are fixed values, all converted to the job's unit.
 */
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Managers;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core;

public static class MaterialDependingTensionTrims
{
    public static TensionTrimParameters GetMaterialDependingTensionTrim(Material                 material,
                                                                        SawMaterialConfiguration sawMaterialConfiguration,
                                                                        UnitOfLength             unitOfLength,
                                                                        bool                     hasPremiumOrAdvancedLicenseAccess)
    {
        // The result always starts disabled with the SimpleTensionTrim type, and no later step
        // changes either field.
        var materialDependingTensionTrimItem = new TensionTrimParameters
                                               {
                                                   Enabled = false,
                                                   TensionTrimType = TensionTrimType.SimpleTensionTrim
                                               };

        var ripCut = sawMaterialConfiguration.RipCut;
        // The configured rip cut value becomes the width, converted as a length to the job's unit;
        // RipCut must hold a value at this point.
        materialDependingTensionTrimItem.WidthIncludingSawBladeThickness = UnitManager.GetConvertedValue(ripCut.Value,
                                                                                                        unitOfLength,
                                                                                                        ConversionType.Length);
        // The minimum spacing of 150 and the minimum cutting length of 2000 are fixed and go
        // through the same length conversion, so they follow the job's unit.
        materialDependingTensionTrimItem.MinimumDistanceBetweenTensionTrims = UnitManager.GetConvertedValue(150,
                                                                                                            unitOfLength,
                                                                                                            ConversionType.Length);
        materialDependingTensionTrimItem.MinimumCuttingLength = UnitManager.GetConvertedValue(2000,
                                                                                              unitOfLength,
                                                                                              ConversionType.Length);
        // Slot distance and middle bridge length are set to null explicitly, so this method gives
        // no dimensions for either.
        materialDependingTensionTrimItem.DistanceOfSlotFromEdge = null;
        materialDependingTensionTrimItem.LengthOfTheMiddleBridge = null;
        return materialDependingTensionTrimItem;
    }
}
