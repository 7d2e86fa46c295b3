/*
 * Attribute for fields that carries two decimal counts, one for the metric and one for the
 * imperial unit system.
 */
using System;

namespace pelvoVan.Application.Enums
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RoundingFormatAttribute : Attribute
    {
        /// <summary>
        /// Both counts are set only here and are read-only afterwards.
        /// </summary>
        public RoundingFormatAttribute(int decimalsMetricUnitSystem, int decimalsImperialUnitSystem)
        {
            DecimalsMetricUnitSystem = decimalsMetricUnitSystem;
            DecimalsImperialUnitSystem = decimalsImperialUnitSystem;
        }

        public int DecimalsMetricUnitSystem { get; }

        public int DecimalsImperialUnitSystem { get; }
    }
}
