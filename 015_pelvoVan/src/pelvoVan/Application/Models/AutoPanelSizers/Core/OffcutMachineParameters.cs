/*
 * Works out two sets of offcut thresholds in the constructor, automatic and usable, each with a
 * minimum length, width and area. When the configuration's OffcutsUseMm flag is off,
 * SetMachineOffcuts copies machine values or defaults. When it is on, the material matching
 * materialCode supplies values through its Offcuts and LargeOffcuts settings, converted with
 * UnitManager to the job's unit, and a disabled setting gives 9999 in all three fields before
 * conversion. The results are read back from the public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Managers;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core;

public class OffcutMachineParameters
{
    // useful for automatic cutting offcuts
    public double MinLengthAutomaticOffcuts { get; set; }
    public double MinWidthAutomaticOffcuts { get; set; }
    public double MinAreaAutomaticOffcuts { get; set; }

    /// <summary>
    /// Usable thresholds come from the material's Offcuts settings or from the machine's usable
    /// values.
    /// </summary>
    public double MinLengthUsableOffcuts { get; set; }
    public double MinWidthUsableOffcuts { get; set; }
    public double MinAreaUsableOffcuts { get; set; }

    public OffcutMachineParameters(SawMaterialConfiguration machine,
                                   UnitOfLength             jobUnitOfLength,
                                   ICollection<Material>    materials,
                                   string                   materialCode,
                                   bool                     allowMm)
    {
        // Without per-material offcuts, the machine values apply and the material list and code
        // are never read, so they may be empty in that case.
        if (!machine.OffcutsUseMm)
        {
            SetMachineOffcuts(machine, jobUnitOfLength);
            return;
        }

        // The stored code is lower-cased and compared to materialCode ignoring case, so "MDF"
        // matches "mdf"; First throws InvalidOperationException when the list is empty or nothing
        // matches.
        var material = materials.First(m => string.Equals(m.Code.ToLower(),
                                                          materialCode,
                                                          StringComparison.OrdinalIgnoreCase));

        var materialDependingOffcut = material.MaterialDependingOffcut;

        // An enabled setting needs values for all three minimums, since .Value on an empty
        // nullable throws InvalidOperationException.
        if (materialDependingOffcut.Offcuts.Enabled)
        {
            MinLengthUsableOffcuts = UnitManager.GetConvertedValue(materialDependingOffcut.Offcuts.MinimumLength.Value,
                                                                   jobUnitOfLength,
                                                                   ConversionType.Length);

            MinWidthUsableOffcuts = UnitManager.GetConvertedValue(materialDependingOffcut.Offcuts.MinimumWidth.Value,
                                                                  jobUnitOfLength,
                                                                  ConversionType.Length);

            MinAreaUsableOffcuts = UnitManager.GetConvertedValue(materialDependingOffcut.Offcuts.MinimumArea.Value,
                                                                 jobUnitOfLength,
                                                                 ConversionType.Area);
        }
        else
        {
            // Disabled usable offcuts get 9999 for length, width and area; the area here goes
            // through the Length conversion type like the other two.
            MinLengthUsableOffcuts = UnitManager.GetConvertedValue(9999,
                                                                   jobUnitOfLength,
                                                                   ConversionType.Length);

            MinWidthUsableOffcuts = UnitManager.GetConvertedValue(9999,
                                                                  jobUnitOfLength,
                                                                  ConversionType.Length);

            MinAreaUsableOffcuts = UnitManager.GetConvertedValue(9999,
                                                                 jobUnitOfLength,
                                                                 ConversionType.Length);
        }

        // Automatic thresholds follow the same pattern from the LargeOffcuts settings,
        // independently of whether Offcuts is enabled.
        if (materialDependingOffcut.LargeOffcuts.Enabled)
        {
            MinLengthAutomaticOffcuts =
                UnitManager.GetConvertedValue(materialDependingOffcut.LargeOffcuts.MinimumLength.Value,
                                              jobUnitOfLength,
                                              ConversionType.Length);
            MinWidthAutomaticOffcuts =
                UnitManager.GetConvertedValue(materialDependingOffcut.LargeOffcuts.MinimumWidth.Value,
                                              jobUnitOfLength,
                                              ConversionType.Length);
            MinAreaAutomaticOffcuts =
                UnitManager.GetConvertedValue(materialDependingOffcut.LargeOffcuts.MinimumArea.Value,
                                              jobUnitOfLength,
                                              ConversionType.Area);
        }
        else
        {
            // Same 9999 fallback for all three fields when large offcuts are disabled.
            MinLengthAutomaticOffcuts = UnitManager.GetConvertedValue(9999,
                                                                      jobUnitOfLength,
                                                                      ConversionType.Length);
            MinWidthAutomaticOffcuts = UnitManager.GetConvertedValue(9999,
                                                                     jobUnitOfLength,
                                                                     ConversionType.Length);
            MinAreaAutomaticOffcuts = UnitManager.GetConvertedValue(9999,
                                                                    jobUnitOfLength,
                                                                    ConversionType.Length);
        }
    }

    /// <summary>
    /// Machine values are stored as configured with no UnitManager call, unlike the per-material
    /// path, and each unset value takes a default.
    /// </summary>
    private void SetMachineOffcuts(SawMaterialConfiguration machine, UnitOfLength jobUnitOfLength)
    {
        // Defaults are 2000, 800 and 1.6 for automatic offcuts and 1000, 600 and 0.6 for usable
        // ones, so every automatic default is larger than its usable counterpart.
        MinLengthAutomaticOffcuts = machine.MinLengthAutomaticOffcuts.HasValue
                                        ? machine.MinLengthAutomaticOffcuts.Value
                                        : 2000;
        MinWidthAutomaticOffcuts = machine.MinWidthAutomaticOffcuts.HasValue
                                       ? machine.MinWidthAutomaticOffcuts.Value
                                       : 800;
        MinAreaAutomaticOffcuts = machine.MinAreaAutomaticOffcuts.HasValue
                                      ? machine.MinAreaAutomaticOffcuts.Value
                                      : 1.6;

        MinLengthUsableOffcuts = machine.MinLengthUsableOffcuts.HasValue
                                     ? machine.MinLengthUsableOffcuts.Value
                                     : 1000;

        MinWidthUsableOffcuts = machine.MinWidthUsableOffcuts.HasValue
                                    ? machine.MinWidthUsableOffcuts.Value
                                    : 600;
        MinAreaUsableOffcuts = machine.MinAreaUsableOffcuts.HasValue
                                   ? machine.MinAreaUsableOffcuts.Value
                                   : 0.6;
    }
}
