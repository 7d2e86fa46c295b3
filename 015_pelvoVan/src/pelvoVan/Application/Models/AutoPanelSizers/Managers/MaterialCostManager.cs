/*
 * MaterialCostManager prices one offcut from an OffcutInputCalculation. The offcut's larger and
 * smaller dimensions, and its area, are checked against the automatic-offcut minimums. It is then
 * charged entirely as automatic or entirely as manual. The result tuple holds the automatic cost
 * first and the manual cost second.
 */
using System;
using pelvoVan.Application.Models.AutoPanelSizers.Core;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers;

public static class MaterialCostManager
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static Tuple<double, double> CalculateOffcutSums(OffcutInputCalculation offcutInput)
    {
        double manualOffcutCost = 0;
        double automaticOffcutCost = 0;
        
        double maxDim = Math.Max(offcutInput.DimX, offcutInput.DimY);
        double minDim = Math.Min(offcutInput.DimX, offcutInput.DimY);

        // All four conditions must hold for the automatic rate. A null AutomaticOffcutPercentage
        // always falls back to the manual rate, whatever the offcut's size.
        if (maxDim >= offcutInput.MinLengthAutomaticOffcuts
            && minDim >= offcutInput.MinWidthAutomaticOffcuts
            && offcutInput.Area >= offcutInput.MinAreaAutomaticOffcuts 
            && offcutInput.AutomaticOffcutPercentage != null)
        {
            automaticOffcutCost += GetOffcutCost(offcutInput, offcutInput.AutomaticOffcutPercentage.Value);
        }
        else
        {
            manualOffcutCost += GetOffcutCost(offcutInput, offcutInput.ManualOffcutPercentage);
        }

        return new Tuple<double, double>(automaticOffcutCost, manualOffcutCost);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static double GetOffcutCost(OffcutInputCalculation offcutInput,
        double percentage)
    {
        // The cost is a straight product of the four values, for example board cost 10, area 2,
        // percentage 0.5 and quantity 3 give 30.
        return offcutInput.BoardCost * offcutInput.Area * percentage * offcutInput.Quantity;
    }
}
