/*
 * Pairs a metric and an imperial numeric dimension for one quantity and moves values between them:
 * Convert maps a number through UnitConverter using each side's Unit, and ToString converts the
 * same way before formatting with the target side. Cross-system calls read both Metric and
 * Imperial, so both must be assigned first.
 */
using pelvoVan.Application.Enums;
using System;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionUnitSystem : Interfaces.IDimensionUnitSystem
    {
        public Interfaces.IDimensionNumeric Metric { get; set; }
        public Interfaces.IDimensionNumeric Imperial { get; set; }

        public Interfaces.IDimensionNumeric GetDimension(UnitSystem unitSystem)
        {
            // Any value other than Imperial, Metric included, falls back to the metric side.
            return unitSystem == UnitSystem.Imperial ? Imperial : Metric;
        }

        public double Convert(double value, UnitSystem fromUnitSystem, UnitSystem toUnitSystem)
        {
            if (fromUnitSystem == UnitSystem.Metric && toUnitSystem == UnitSystem.Imperial)
            {
                return UnitConverter.ConvertTo(value, Metric.Unit, Imperial.Unit);
            }
            else if (fromUnitSystem == UnitSystem.Imperial && toUnitSystem == UnitSystem.Metric)
            {
                return UnitConverter.ConvertTo(value, Imperial.Unit, Metric.Unit);
            }
            // If both systems are the same, or the pair matches neither branch, the value comes
            // back unchanged and neither Metric nor Imperial is read.
            return value;
        }

        public string ToString(double value, UnitSystem fromUnitSystem, UnitSystem toUnitSystem, IFormatProvider formatProvider, bool withShortUnit = false)
        {
            if (fromUnitSystem == UnitSystem.Metric && toUnitSystem == UnitSystem.Imperial)
            {
                return Imperial.ToString(UnitConverter.ConvertTo(value, Metric.Unit, Imperial.Unit), formatProvider, withShortUnit);
            }
            else if (fromUnitSystem == UnitSystem.Imperial && toUnitSystem == UnitSystem.Metric)
            {
                return Metric.ToString(UnitConverter.ConvertTo(value, Imperial.Unit, Metric.Unit), formatProvider, withShortUnit);
            }
            return GetDimension(toUnitSystem).ToString(value, formatProvider, withShortUnit);
        }
    }
}
