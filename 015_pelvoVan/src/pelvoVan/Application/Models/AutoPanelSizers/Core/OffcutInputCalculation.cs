/*
 * Carries the inputs for one offcut calculation, namely board dimensions, cost, quantity, area and
 * the automatic and manual offcut percentages, on top of the offcut thresholds inherited from
 * OffcutMachineParameters.
 */
using System;
using System.Collections.Generic;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core;

public class OffcutInputCalculation : OffcutMachineParameters
{
    public double DimX { get; set; }
    public double DimY { get; set; }
    public double BoardCost { get; set; }
    public Int32 Quantity { get; set; }

    /// <summary>
    /// The automatic percentage is nullable while the manual one is not, so reading it needs a
    /// HasValue check first.
    /// </summary>
    public double? AutomaticOffcutPercentage { get; set; }
    public double ManualOffcutPercentage { get; set; }

    public double Area { get; set; }

    /// <summary>
    /// All threshold work happens in the base constructor; the properties declared here stay at
    /// their defaults until set.
    /// </summary>
    public OffcutInputCalculation(SawMaterialConfiguration machine,
                                  UnitOfLength             jobUnitOfLength,
                                  ICollection<Material>    materials,
                                  string                   materialCode,
                                  bool                     allowMm) : base(machine,
                                                                           jobUnitOfLength,
                                                                           materials,
                                                                           materialCode,
                                                                           allowMm)
    {
    }
}
