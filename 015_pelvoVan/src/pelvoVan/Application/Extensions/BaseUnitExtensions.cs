using System.Linq;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Extensions
{
    public static class BaseUnitExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetDecimals(this BaseUnit baseUnit, UnitSystem unitSystem)
        {
            // The attribute is read from the enum field named by ToString; a value that matches no
            // declared member, or a combined flags value, finds no field and shows whole numbers.
            if(baseUnit.GetType().GetField(baseUnit.ToString())?.GetCustomAttributes(typeof(RoundingFormatAttribute), false) is RoundingFormatAttribute[] attributes && attributes.Any())
            {
                return unitSystem == UnitSystem.Metric ? attributes.First().DecimalsMetricUnitSystem : attributes.First().DecimalsImperialUnitSystem;
            }

            // A unit with no RoundingFormatAttribute shows whole numbers in both unit systems.
            return 0;
        }
    }
}
