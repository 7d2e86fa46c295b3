/*
 * Works out the minimum length, width and area a leftover piece needs to count as a usable offcut,
 * taken either from the material's own offcut settings or from the saw configuration's
 * machine-wide values. GetMaterialDependingOffcut picks the source by the configuration's
 * OffcutsUseMm flag and otherwise falls back to GetMachineOffcuts, which fills missing values with
 * defaults before conversion. LargeValueForOffcuts and LargeValueForAreaOffcuts give the fixed
 * high thresholds used when material offcuts are switched off. GetOffcutsPercentages separately
 * supplies the automatic and manual offcut percentages.
 */
using System;
using System.Collections.Generic;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Managers;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core;

public static class MaterialDependingOffcuts
{
        public static MaterialDependingOffcutItem GetMaterialDependingOffcut(Material                 material,
                                                                             SawMaterialConfiguration sawMaterialConfiguration,
                                                                             UnitOfLength             unitOfLength,
                                                                             bool                     hasPremiumOrAdvancedLicenseAccess)
        {
            if (sawMaterialConfiguration.OffcutsUseMm)
            {
                // With material offcuts switched off, all three minimums take the large per-unit
                // values, so for a job in mm a piece needs at least 9999 in length and width and
                // 99 in area.
                if (!material.MaterialDependingOffcut.Offcuts.Enabled)
                {
                    return new MaterialDependingOffcutItem
                           {
                               MinimumLength = LargeValueForOffcuts(unitOfLength),
                               MinimumWidth  = LargeValueForOffcuts(unitOfLength),
                               MinimumArea   = LargeValueForAreaOffcuts(unitOfLength)
                           };
                }

                // Material values are copied as stored, with no UnitManager conversion; each
                // nullable minimum must hold a value here, or .Value throws
                // InvalidOperationException.
                return new MaterialDependingOffcutItem
                       {
                           MinimumLength = material.MaterialDependingOffcut.Offcuts.MinimumLength.Value,
                           MinimumWidth = material.MaterialDependingOffcut.Offcuts.MinimumWidth.Value,
                           MinimumArea = material.MaterialDependingOffcut.Offcuts.MinimumArea.Value
                       };
            }

            // When OffcutsUseMm is false, the machine-wide values are used instead.
            return GetMachineOffcuts(sawMaterialConfiguration,
                                     unitOfLength,
                                     false);
        }

    public static MaterialDependingOffcutItem GetMachineOffcuts(SawMaterialConfiguration sawMaterialConfiguration,
                                                                UnitOfLength             unitOfLength,
                                                                bool                     useMm)
    {
        var material = new MaterialDependingOffcutItem();

        // A missing configured value falls back to a default before conversion, so an unset
        // MinLengthUsableOffcuts becomes 1000 and is then converted to the job's unit.
        material.MinimumLength = UnitManager.GetConvertedValue(sawMaterialConfiguration.MinLengthUsableOffcuts ??
                                                               1000,
                                                               unitOfLength,
                                                               ConversionType.Length);
        material.MinimumWidth = UnitManager.GetConvertedValue(sawMaterialConfiguration.MinWidthUsableOffcuts ?? 600,
                                                              unitOfLength,
                                                              ConversionType.Length);
        // Area is converted with the Area conversion type, square metres to square feet.
        material.MinimumArea = UnitManager.GetConvertedValue(sawMaterialConfiguration.MinAreaUsableOffcuts ?? 0.6,
                                                             unitOfLength,
                                                             ConversionType.Area);

        return material;
    }

    /// <summary>
    /// Returns 9999 for mm and 395 for every other unit, used as the minimum length and width when
    /// material offcuts are disabled.
    /// </summary>
    public static double LargeValueForOffcuts(UnitOfLength unitOfLength)
    {
        return unitOfLength == UnitOfLength.mm
                   ? 9999
                   : 395;
    }

    /// <summary>
    /// Area counterpart: 99 for mm and 1000 for every other unit.
    /// </summary>
    public static double LargeValueForAreaOffcuts(UnitOfLength unitOfLength)
    {
        return unitOfLength == UnitOfLength.mm
                   ? 99
                   : 1000;
    }


    public static Tuple<double, double>
        GetOffcutsPercentages(SawMaterialConfiguration   machine,
                              UnitOfLength               jobUnitOfLength,
                              ICollection<Material>      materials,
                              string                     materialCode,
                              bool                       allowMm)
    {

        // Each percentage takes the machine's value when set, otherwise 0.8 for automatic and 0.3
        // for manual; Item1 of the result is automatic and Item2 is manual.
        var automaticOffcutPercentage = machine.AutomaticOffcutsPercentage.HasValue
                                            ? machine.AutomaticOffcutsPercentage.Value
                                            : 0.8;
        var manualOffcutPercentage = machine.ManualOffcutsPercentage.HasValue
                                         ? machine.ManualOffcutsPercentage.Value
                                         : 0.3;

        return new Tuple<double, double>(automaticOffcutPercentage,
                                         manualOffcutPercentage);
    }
}
