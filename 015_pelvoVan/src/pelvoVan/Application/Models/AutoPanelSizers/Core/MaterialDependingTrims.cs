/*
 * Supplies the minimum trim cut and the minimum recut trims in front and behind, taken either from
 * the material's trim settings or from the saw configuration. GetMaterialDependingTrims picks the
 * source by TrimsUseMm and otherwise delegates to GetMachineTrims, which converts the configured
 * machine values to the job's unit.
 */
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Managers;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core;

public static class MaterialDependingTrims
{
    public static MaterialDependingTrimItem GetMaterialDependingTrims(Material                 material,
                                                                      SawMaterialConfiguration sawMaterialConfiguration,
                                                                      UnitOfLength             unitOfLength,
                                                                      bool                     hasPremiumOrAdvancedLicenseAccess)
    {
        if (sawMaterialConfiguration.TrimsUseMm)
        {
            // Material trim values, including the undershot flag, are copied as stored with no
            // unit conversion.
            return new MaterialDependingTrimItem
                   {
                       MinimumTrimCut               = material.MaterialDependingTrim.Trims.MinimumTrimCut,
                       MinimumTrimRecutInFront      = material.MaterialDependingTrim.Trims.MinimumTrimRecutInFront,
                       MinimumTrimRecutBehind       = material.MaterialDependingTrim.Trims.MinimumTrimRecutBehind,
                       MinimumTrimCutUndershotAllowed =
                           material.MaterialDependingTrim.Trims.MinimumTrimCutUndershotAllowed
                   };
        }

        // When TrimsUseMm is false, the machine trims apply.
        return GetMachineTrims(sawMaterialConfiguration,
                               unitOfLength);
    }

    public static MaterialDependingTrimItem GetMachineTrims(SawMaterialConfiguration sawMaterialConfiguration,
                                                            UnitOfLength             unitOfLength)
    {
        // A null configuration or an unset value gives 0, which still goes through the length
        // conversion; undershooting the minimum trim is never allowed for machine trims.
        return new MaterialDependingTrimItem
               {
                   MinimumTrimCut =
                       UnitManager.GetConvertedValue(sawMaterialConfiguration?.TrimRipCutsFront ?? 0,
                                                     unitOfLength,
                                                     ConversionType.Length),
                   MinimumTrimRecutInFront =
                       UnitManager.GetConvertedValue(sawMaterialConfiguration?.TrimRecutsFront ?? 0,
                                                     unitOfLength,
                                                     ConversionType.Length),
                   MinimumTrimRecutBehind =
                       UnitManager.GetConvertedValue(sawMaterialConfiguration?.TrimRecutsBack ?? 0,
                                                     unitOfLength,
                                                     ConversionType.Length),
                   MinimumTrimCutUndershotAllowed = false
               };
    }
}
