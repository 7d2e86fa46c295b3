/*
 * UnitManager holds static conversions between millimetres and inches and their area, volume and
 * speed forms. A UnitOfLength argument chooses the metric or the imperial path. Each method rounds
 * to its own number of decimals, so results can differ slightly from exact arithmetic.
 * GetConvertedValue dispatches from metric input to the imperial conversion for inch units, and
 * returns the value unchanged otherwise. The ToMeters and ToFeet extensions feed the area and
 * volume calculations.
 */
using System;
using pelvoVan.Application.Enums;
using JetBrains.Annotations;

namespace pelvoVan.Application.Models.AutoPanelSizers.Managers
{
    public static class UnitManager
    {
        [JetBrains.Annotations.PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double CalculateArea(double length, double width, UnitOfLength unit)
        {
            // Millimetre inputs give square metres, and any other unit is treated as inches,
            // giving square feet. The result is rounded to 2 decimals: 2440 x 1220 mm gives 2.44 x
            // 1.22 = 2.9768, which rounds to 2.98.
            return unit == UnitOfLength.mm
                ? Math.Round(length.ToMeters() * width.ToMeters(), 2)
                : Math.Round(length.ToFeet() * width.ToFeet(), 2);
        }

        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double CalculateVolume(double length, double width, double thickness, UnitOfLength unitOfLength)
        {
            // This uses the same unit split as CalculateArea, also rounded to 2 decimals, so thin
            // or small pieces lose precision. A 1000 x 1000 x 18 mm board gives 0.018 cubic
            // metres, which rounds to 0.02.
            return unitOfLength == UnitOfLength.mm
                ? Math.Round(length.ToMeters() * width.ToMeters() * thickness.ToMeters(), 2)
                : Math.Round(length.ToFeet() * width.ToFeet() * thickness.ToFeet(), 2);
        }

        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertToInches(double lengthInMm)
        {
            // The divisor is 25.4 mm per inch, rounded to 4 decimals: 100 mm gives 3.937.
            return Math.Round(lengthInMm / 25.4, 4);
        }
        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertToMilimeters(double lengthInInches, bool useRounding = true)
        {
            if (!useRounding)
                return lengthInInches * 25.4;

            return RoundToMilimeters(lengthInInches);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double RoundToMilimeters(double lengthInInches)
        {
            // Non-negative results round to whole millimetres, and negative ones keep 2 decimals.
            // Math.Round uses banker's rounding by default: 1 inch gives 25.4, which rounds to 25.
            return lengthInInches >= 0 ? Math.Round(lengthInInches * 25.4) : Math.Round(lengthInInches * 25.4, 2);
        }

        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertToSquareFeet(double areaInM)
        {
            // The divisor 0.09290304 is 0.3048 squared, the square metres in one square foot, so 1
            // m² gives 10.7639.
            return Math.Round(areaInM / 0.09290304, 4);
        }
        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertToSquareInches(double areaInMillimeters)
        {
            // Input is square millimetres and 0.00155 is the factor to square inches, so 1000 mm²
            // gives 1.55.
            return Math.Round(areaInMillimeters * 0.00155, 4);
        }
        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertToSquareMeters(double areaInFeet)
        {
            // Multiplying by 0.3048 twice turns square feet into square metres, rounded to 2
            // decimals: 10 ft² gives 0.93.
            return Math.Round(areaInFeet * 0.3048 * 0.3048, 2);
        }
        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertToSquareMilliMeters(double areaInInches)
        {
            // This inverts ConvertToSquareInches and rounds to whole square millimetres: 1.55 in²
            // gives 1000.
            return Math.Round(areaInInches / 0.00155);
        }
        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ConvertSpeed(double metersPerMin)
        {
            // Metres per minute become feet per minute, without rounding.
            return metersPerMin / 0.3048;
        }
        [PureAttribute]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetConvertedValue(double value, UnitOfLength unit, ConversionType conversionType = ConversionType.Length)
        {
            // Only the inch unit converts, and the input is taken as metric. Area expects square
            // metres, AreaInches expects square millimetres, and Speed expects metres per minute.
            // Any unlisted conversion type is handled as a length.
            if (unit == UnitOfLength.inch)
            {
                switch (conversionType)
                {
                    case ConversionType.Area:
                        return ConvertToSquareFeet(value);
                    case ConversionType.Speed:
                        return ConvertSpeed(value);
                    case ConversionType.AreaInches:
                        return ConvertToSquareInches(value);
                    case ConversionType.Length:
                    default:
                        return ConvertToInches(value);
                }
            }

            return value;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ToMeters(this double valueInMm)
        {
            // Divides millimetres by 1000 to give metres, with no rounding.
            return valueInMm / 1000;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ToFeet(this double valueInInch)
        {
            // Divides inches by 12 to give feet, with no rounding.
            return valueInInch / 12;
        }
    }
}
