/*
 * Converts numbers between units of the same physical quantity through one base unit per quantity
 * (meter, square meter, cubic meter, kilogram, kelvin, meter per second, bar, second and so on).
 * The enum overload of ConvertTo first scales the input into that base unit, then hands it to a
 * private per-quantity method that scales it out to the target unit. The IUnit overload sends
 * pairs of enum-backed UnitInstance objects into that enum path and passes any other IUnit to its
 * own CustomConvertTo or CustomConvertFrom. The display helpers ask an IUnitManager's current
 * system for the display unit that matches a reference unit and run ConvertTo in one direction or
 * the other. A pair from two different quantities, or a target that a per-quantity method does not
 * list, ends in NotSupportedException; the class holds no state, so calls can come in any order.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;

using pelvoVan.Application.Helpers;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
   /// <summary>
   /// Static and stateless, so any thread may call it without setup. To add a unit to an existing
   /// quantity, add a case to the ConvertTo switch that scales into the base unit, and a case to
   /// that quantity's private method that scales back out with the inverse factor.
   /// </summary>
   public static class UnitConverter
   {
        /// <summary>
        /// NoInlining on this and every other method keeps each one as its own stack frame at run
        /// time; it does not change any result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsConvertible(IUnit from, IUnit to)
        {
            // Both units must be non-null and their Group values must compare equal with ==. This
            // only compares groups and runs no conversion, so it can answer true for a pair whose
            // ConvertTo still throws, for example when the custom conversion of one unit does not
            // handle the other.
            return from != null && to != null && @from.Group == to.Group;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertTo(double fromValue, IUnit fromUnit, IUnit toUnit)
        {
            if (fromUnit == null)
            {
                throw new ArgumentNullException("fromUnit");
            }
            if (toUnit == null)
            {
                throw new ArgumentNullException("toUnit");
            }
            // The as casts give null for any IUnit that is not a UnitInstance, and the branches
            // below pick a path from those null results.
            UnitInstance unitInstance = fromUnit as UnitInstance;
            UnitInstance unitInstance2 = toUnit as UnitInstance;
            // The enum path applies only when both sides are UnitInstance and both carry an enum
            // value; in that case the custom conversion methods are never called.
            if (unitInstance != null && unitInstance2 != null && unitInstance.UnitEnum != null && unitInstance2.UnitEnum != null)
            {
                return UnitConverter.ConvertTo(fromValue, unitInstance.UnitEnum.Value, unitInstance2.UnitEnum.Value);
            }
            // When the source is not a UnitInstance, the source's own CustomConvertTo decides the
            // result, even if the target is also a custom unit, so the source takes precedence
            // over the target.
            if (unitInstance == null)
            {
                return fromUnit.CustomConvertTo(fromValue, toUnit);
            }
            // The source is a UnitInstance at this point, so the custom target is asked to convert
            // from it.
            if (unitInstance2 == null)
            {
                return toUnit.CustomConvertFrom(fromValue, fromUnit);
            }
            // Reached only when both units are UnitInstance but at least one of them has no enum
            // value; the message uses the Name of each unit and is formatted with the invariant
            // culture.
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Unit conversion from {0} to {1} is not supported.", new object[]
            {
                fromUnit.Name,
                toUnit.Name
            }));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertTo(double fromValue, pelvoVan.Application.Enums.Unit fromUnit, pelvoVan.Application.Enums.Unit toUnit)
        {
            // Equal units return the input unchanged, so identity conversions skip the two
            // floating-point steps and keep every bit of the value. This also makes quantities
            // with a single unit, such as angular acceleration, work for same-unit calls.
            if (fromUnit == toUnit)
            {
                return fromValue;
            }
            // Each case changes fromValue in place and then goto case jumps to the base-unit label
            // of its quantity, whatever that label's position in the switch. A toUnit from another
            // quantity passes the first step and is then rejected by the per-quantity method's
            // default branch.
            switch (fromUnit)
            {
                // Length
                case pelvoVan.Application.Enums.Unit.LengthMillimeter:
                    // Example: 5 mm becomes 0.005 m here; ConvertLength with LengthInch then
                    // divides by 0.0254 and returns about 0.19685.
                    fromValue /= 1000d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                case pelvoVan.Application.Enums.Unit.LengthKilometer:
                    fromValue *= 1000d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                case pelvoVan.Application.Enums.Unit.LengthCentimeter:
                    fromValue /= 100d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                case pelvoVan.Application.Enums.Unit.LengthDecimeter:
                    fromValue /= 10d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                case pelvoVan.Application.Enums.Unit.LengthMicrometer:
                    fromValue /= 1e6d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                // Inch and FractionInch share one label and one factor, so they give the same
                // number in this conversion.
                case pelvoVan.Application.Enums.Unit.LengthInch:
                case pelvoVan.Application.Enums.Unit.LengthFractionInch:
                    fromValue *= 0.0254d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                // A milliinch is a thousandth of an inch, so its factor is 0.0254 m divided by
                // 1000.
                case pelvoVan.Application.Enums.Unit.LengthMilliinch:
                    fromValue *= 2.54e-5d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                // The factor is feet per meter, so the code divides instead of multiplying: 3 ft /
                // 3.2808399 gives about 0.9144 m. ConvertLength multiplies by the same constant on
                // the way out.
                case pelvoVan.Application.Enums.Unit.LengthFeet:
                    fromValue /= 3.2808399d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                // The yard case follows the same rule, dividing by yards per meter.
                case pelvoVan.Application.Enums.Unit.LengthYard:
                    fromValue /= 1.0936133d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                case pelvoVan.Application.Enums.Unit.LengthMile:
                    // Miles are multiplied by meters per mile: 2 mi becomes 3218.688 m.
                    fromValue *= 1609.344d;
                    goto case pelvoVan.Application.Enums.Unit.LengthMeter;
                case pelvoVan.Application.Enums.Unit.LengthMeter:
                    // Meters are the length base; this label is also where every length case above
                    // ends up.
                    return UnitConverter.ConvertLength(fromValue, toUnit);
                    
                // Area
                case pelvoVan.Application.Enums.Unit.AreaSquareMillimeter:
                    // A square meter holds 1e6 square millimeters, so the square of the length
                    // factor is used.
                    fromValue /= 1e6d;
                    goto case pelvoVan.Application.Enums.Unit.AreaSquareMeter;
                case pelvoVan.Application.Enums.Unit.AreaSquareInch:
                    // Square inches and square feet are divided by their count per square meter: 1
                    // sq ft / 10.7639 gives about 0.0929 m².
                    fromValue /= 1550.0031d;
                    goto case pelvoVan.Application.Enums.Unit.AreaSquareMeter;
                case pelvoVan.Application.Enums.Unit.AreaSquareFeet:
                    fromValue /= 10.7639;
                    goto case pelvoVan.Application.Enums.Unit.AreaSquareMeter;
                case pelvoVan.Application.Enums.Unit.AreaSquareYards:
                    // Square yards use the opposite form, multiplying by square meters per square
                    // yard: 10 sq yd becomes 8.3612736 m². ConvertArea divides by the same
                    // constant, so the pair stays consistent.
                    fromValue *= 0.836127360d;
                    goto case pelvoVan.Application.Enums.Unit.AreaSquareMeter;
                case pelvoVan.Application.Enums.Unit.AreaSquareMeter:
                    return UnitConverter.ConvertArea(fromValue, toUnit);
                
                // Volume
                case pelvoVan.Application.Enums.Unit.VolumeCubicCentimeter:
                // Cubic centimeters and milliliters share the 1e-6 m³ factor. Example: 2000 ml
                // becomes 0.002 m³ here, and VolumeLiter in ConvertVolume returns 2.
                case pelvoVan.Application.Enums.Unit.VolumeMilliliter:
                    fromValue /= 1e6d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumeLiter:
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumeCubicmillimeter:
                    fromValue /= 1e9d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumePicoliter:
                    // 1e15 picoliters make a cubic meter, so small picoliter values end up very
                    // close to zero at the base step before they are scaled back out.
                    fromValue /= 1e15;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumeCubicfeet:
                    // The imperial volumes are divided by their count per cubic meter, and
                    // ConvertVolume multiplies by the same constants, so a round trip returns the
                    // input up to rounding.
                    fromValue /= 35.314666721489d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumePint:
                    fromValue /= 2113.3764188652d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumeQuart:
                    fromValue /= 1056.6882094326d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumeGallon:
                    fromValue /= 264.17205235815d;
                    goto case pelvoVan.Application.Enums.Unit.VolumeCubicmeter;
                case pelvoVan.Application.Enums.Unit.VolumeCubicmeter:
                    return UnitConverter.ConvertVolume(fromValue, toUnit);
                
                // Mass
                case pelvoVan.Application.Enums.Unit.MassGram:
                    // Kilograms are the mass base. Example: 500 g becomes 0.5 kg; CalculateMass
                    // with MassPound then multiplies by 2.20459 and returns 1.102295.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.MassKilogram;
                case pelvoVan.Application.Enums.Unit.MassMilligram:
                    fromValue /= 1e6d;
                    goto case pelvoVan.Application.Enums.Unit.MassKilogram;
                case pelvoVan.Application.Enums.Unit.MassTon:
                    fromValue *= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.MassKilogram;
                case pelvoVan.Application.Enums.Unit.MassPound:
                    // Pounds are divided by pounds per kilogram, while short tons below are
                    // multiplied by kilograms per short ton: 2 short tons become 1814.36948 kg.
                    fromValue /= 2.20459d;
                    goto case pelvoVan.Application.Enums.Unit.MassKilogram;
                case pelvoVan.Application.Enums.Unit.MassShortTon:
                    fromValue *= 907.18474d;
                    goto case pelvoVan.Application.Enums.Unit.MassKilogram;
                case pelvoVan.Application.Enums.Unit.MassKilogram:
                    return UnitConverter.CalculateMass(fromValue, toUnit);
                
                // Temperature
                case pelvoVan.Application.Enums.Unit.TemperatureCelcius:
                    // Temperature is converted as an absolute value through kelvin with an offset
                    // and not only a factor, so a temperature difference passed in here also picks
                    // up the offset. Example: 25 °C becomes 298.15 K.
                    fromValue += 273.15d;
                    goto case pelvoVan.Application.Enums.Unit.TemperatureKelvin;
                case pelvoVan.Application.Enums.Unit.TemperatureFahrenheit:
                    // Fahrenheit moves onto the Rankine scale by adding 459.67 and is then scaled
                    // by 5/9: 212 °F becomes 671.67 × 5 / 9 = 373.15 K, and TemperatureCelcius
                    // then returns 100.
                    fromValue = (fromValue + 459.67d) * 5d / 9d;
                    goto case pelvoVan.Application.Enums.Unit.TemperatureKelvin;
                case pelvoVan.Application.Enums.Unit.TemperatureKelvin:
                    return UnitConverter.ConvertTemperature(fromValue, toUnit);
                
                // Speed
                case pelvoVan.Application.Enums.Unit.SpeedMeterPerMinute:
                    // Meters per second are the speed base; per-minute units divide by 60, so 120
                    // m/min becomes 2 m/s.
                    fromValue /= 60d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedMillimeterPerSecond:
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedMillimeterPerMinute:
                    fromValue /= 60000d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedInchPerSecond:
                    fromValue *= 0.0254d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedFeetPerMinute:
                    // 0.00508 is 0.3048 m divided by 60 s: 100 ft/min becomes 0.508 m/s.
                    fromValue *= 0.00508d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedFeetPerSecond:
                    fromValue *= 0.3048d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedMilePerHour:
                    fromValue *= 0.44704d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedKilometerPerHour:
                    // Example: 36 km/h / 3.6 = 10 m/s; SpeedMillimeterPerMinute in ConvertSpeed
                    // then returns 600000.
                    fromValue /= 3.6d;
                    goto case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond;
                case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond:
                    return UnitConverter.ConvertSpeed(fromValue, toUnit);
                
                // Feed per rotation uses its own base of millimeters per rotation, separate from
                // the speed units. The constant is inches per millimeter, so dividing by it turns
                // 0.1 in/rev into about 2.54 mm/rev.
                case pelvoVan.Application.Enums.Unit.SpeedsAndFeedsInchPerRotation:
                    fromValue /= 0.0393700787;
                    goto case pelvoVan.Application.Enums.Unit.SpeedsAndFeedsMillimeterPerRotation;
                case pelvoVan.Application.Enums.Unit.SpeedsAndFeedsMillimeterPerRotation:
                    return UnitConverter.ConvertSpeedsAndFeeds(fromValue, toUnit);

                // Pressure
                case pelvoVan.Application.Enums.Unit.PressurePascal:
                    // Bar is the pressure base: 250000 Pa / 1e5 = 2.5 bar, and PressureMillibar on
                    // the way out returns 2500.
                    fromValue /= 1e5d;
                    goto case pelvoVan.Application.Enums.Unit.PressureBar;
                case pelvoVan.Application.Enums.Unit.PressureMillibar:
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.PressureBar;
                case pelvoVan.Application.Enums.Unit.PressurePsi:
                    // Psi is divided by psi per bar, so 14.5037738 psi becomes 1 bar.
                    fromValue /= 14.5037738d;
                    goto case pelvoVan.Application.Enums.Unit.PressureBar;
                case pelvoVan.Application.Enums.Unit.PressureBar:
                    return UnitConverter.ConvertPressure(fromValue, toUnit);
                
                // Time
                case pelvoVan.Application.Enums.Unit.TimeMillisecond:
                    // Seconds are the time base: 2 h becomes 7200 s and 1.5 days becomes 129600 s;
                    // ConvertTime divides by the same counts on the way out.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.TimeSecond;
                case pelvoVan.Application.Enums.Unit.TimeMinute:
                    fromValue *= 60;
                    goto case pelvoVan.Application.Enums.Unit.TimeSecond;
                case pelvoVan.Application.Enums.Unit.TimeHour:
                    fromValue *= 3600;
                    goto case pelvoVan.Application.Enums.Unit.TimeSecond;
                case pelvoVan.Application.Enums.Unit.TimeDay:
                    fromValue *= 86400;
                    goto case pelvoVan.Application.Enums.Unit.TimeSecond;
                case pelvoVan.Application.Enums.Unit.TimeSecond:
                    return UnitConverter.ConvertTime(fromValue, toUnit);
                    
                //Frequency
                case pelvoVan.Application.Enums.Unit.FrequencyMillihertz:
                    // Only millihertz and hertz exist here: 500 mHz becomes 0.5 Hz.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.FrequencyHertz;
                case pelvoVan.Application.Enums.Unit.FrequencyHertz:
                    return UnitConverter.ConvertFrequency(fromValue, toUnit);

                // Electricity
                case pelvoVan.Application.Enums.Unit.CurrentMilliampere:
                    // Electricity has two separate bases, ampere for current and volt for voltage.
                    // Each sub-unit jumps only to the base of its own kind, so current and voltage
                    // never convert into each other.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.CurrentAmpere;
                // Example: 250 mA and 250000 µA both become 0.25 A.
                case pelvoVan.Application.Enums.Unit.CurrentMicroampere:
                    fromValue /= 1e6d;
                    goto case pelvoVan.Application.Enums.Unit.CurrentAmpere;
                case pelvoVan.Application.Enums.Unit.VoltageMillivolt:
                    // Millivolts end at the volt label, whose call sits above the ampere label, so
                    // the order of these two return lines does not matter.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.VoltageVolt;
                case pelvoVan.Application.Enums.Unit.VoltageVolt:
                    return UnitConverter.ConvertVoltage(fromValue, toUnit);
                case pelvoVan.Application.Enums.Unit.CurrentAmpere:
                    return UnitConverter.ConvertCurrent(fromValue, toUnit);
                
                // Relation
                case pelvoVan.Application.Enums.Unit.RelationPerMille:
                    // Percent is the base here: 25 per mille becomes 2.5 percent, and
                    // ConvertRelation multiplies by 10 to go back.
                    fromValue /= 10;
                    goto case pelvoVan.Application.Enums.Unit.RelationPercent;
                case pelvoVan.Application.Enums.Unit.RelationPercent:
                    return UnitConverter.ConvertRelation(fromValue, toUnit);
                
                // Power
                case pelvoVan.Application.Enums.Unit.PowerMilliwatt:
                    // Watts are the power base: 3 kW becomes 3000 W, and PowerMilliwatt on the way
                    // out returns 3000000.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.PowerWatt;
                case pelvoVan.Application.Enums.Unit.PowerKilowatt:
                    fromValue *= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.PowerWatt;
                case pelvoVan.Application.Enums.Unit.PowerWatt:
                    return UnitConverter.ConvertPower(fromValue, toUnit);
                
            // Energy
                case pelvoVan.Application.Enums.Unit.EnergyMillinewtonmeter:
                    // Joule and newton meter share the base label and are treated as equal, so
                    // 2500 millinewton meters become 2.5 of either.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.EnergyJoule;
                case pelvoVan.Application.Enums.Unit.EnergyJoule:
                case pelvoVan.Application.Enums.Unit.EnergyNewtonmeter:
                    return UnitConverter.ConvertEnergy(fromValue, toUnit);
                
                // Force
                case pelvoVan.Application.Enums.Unit.ForceMillinewton:
                    // Newtons are the force base; kilonewtons and millinewtons scale by 1e3 in
                    // opposite directions.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.ForceNewton;
                case pelvoVan.Application.Enums.Unit.ForceKilonewton:
                    fromValue *= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.ForceNewton;
                case pelvoVan.Application.Enums.Unit.ForcePoundForce:
                    // Pound-force is multiplied by newtons per pound-force: 10 lbf becomes
                    // 44.482216152605 N, and ConvertForce divides by the same constant.
                    fromValue *= 4.4482216152605d;
                    goto case pelvoVan.Application.Enums.Unit.ForceNewton;
                case pelvoVan.Application.Enums.Unit.ForceNewton:
                    return UnitConverter.ConvertForce(fromValue, toUnit);
                
                // Acceleration
                case pelvoVan.Application.Enums.Unit.AccelerationMillimeterPerSquareSecond:
                    // Meters per square second are the base; feet per square second are divided by
                    // feet per meter, so 3.2808399 ft/s² becomes 1 m/s².
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.AccelerationMeterPerSquareSecond;
                case pelvoVan.Application.Enums.Unit.AccelerationFeetPerSquareSecond:
                    fromValue /= 3.2808399;
                    goto case pelvoVan.Application.Enums.Unit.AccelerationMeterPerSquareSecond;
                case pelvoVan.Application.Enums.Unit.AccelerationMeterPerSquareSecond:
                    return UnitConverter.ConvertAcceleration(fromValue, toUnit);
                
                // AngularAcceleration
                case pelvoVan.Application.Enums.Unit.AngularAcceleration1PerSquareSecond:
                    // This quantity has one unit. Same-unit calls already returned above, so a
                    // call that reaches this line has a different toUnit and ends in the exception
                    // inside ConvertAngularAcceleration.
                    return UnitConverter.ConvertAngularAcceleration(fromValue, toUnit);
            
                // Density
                case pelvoVan.Application.Enums.Unit.DensityGramPerCubicCentimeter:
                    // A gram per cm³ is 1000 kg/m³, so this branch multiplies by 1e3, and
                    // DensityMilligramPerCubicCentimeter equals one kg/m³. ConvertDensity uses the
                    // matching inverse factors, so round trips within this table return the
                    // original value.
                    fromValue *= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter;
                case pelvoVan.Application.Enums.Unit.DensityMilligramPerCubicCentimeter:
                    fromValue *= 1d;
                    goto case pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter;
                // Tons per cubic meter equal kilograms per cubic meter times 1e3: 0.5 t/m³ becomes
                // 500 kg/m³.
                case pelvoVan.Application.Enums.Unit.DensityTonPerCubicmeter:
                    fromValue *= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter;
                case pelvoVan.Application.Enums.Unit.DensityPoundPerCubicFeet:
                    // Pounds per cubic foot are multiplied by kilograms per cubic meter per pound
                    // per cubic foot; ConvertDensity divides by the same constant.
                    fromValue *= 16.01846337395;
                    goto case pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter;
                case pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter:
                    return UnitConverter.ConvertDensity(fromValue, toUnit);

                // Area density
                case pelvoVan.Application.Enums.Unit.AreaDensityGramPerSquareMeter:
                    // Example: 200 g/m² becomes 0.2 kg/m², and ConvertAreaDensity multiplies by
                    // 1e3 to go back.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.AreaDensityKilogramPerSquareMeter;
                case pelvoVan.Application.Enums.Unit.AreaDensityKilogramPerSquareMeter:
                    return UnitConverter.ConvertAreaDensity(fromValue, toUnit);

                // Surface tension
                case pelvoVan.Application.Enums.Unit.SurfaceTensionMilliJoulePerSquareCentimeter:
                    // This chain jumps twice: 5 mJ/cm² becomes 0.005 J/cm² here, then the next
                    // case multiplies by the 1e4 square centimeters in a square meter and yields
                    // 50 J/m².
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.SurfaceTensionJoulePerSquareCentimeter;
                case pelvoVan.Application.Enums.Unit.SurfaceTensionJoulePerSquareCentimeter:
                    fromValue *= 1e4d;
                    goto case pelvoVan.Application.Enums.Unit.SurfaceTensionJoulePerSquareMeter;
                case pelvoVan.Application.Enums.Unit.SurfaceTensionJoulePerSquareMeter:
                    return UnitConverter.ConvertSurfaceTension(fromValue, toUnit);
                
                case pelvoVan.Application.Enums.Unit.LinearDensityGramPerMeter:
                    // Kilograms per meter are the base: 250 g/m becomes 0.25 kg/m.
                    fromValue /= 1e3d;
                    goto case pelvoVan.Application.Enums.Unit.LinearDensityKilogramPerMeter;
                case pelvoVan.Application.Enums.Unit.LinearDensityPoundPerFeet:
                    // Pounds per foot are multiplied by kilograms per meter per pound per foot,
                    // and ConvertLinearDensity divides by the same constant.
                    fromValue *= 1.4881639438785101d;
                    goto case pelvoVan.Application.Enums.Unit.LinearDensityKilogramPerMeter;
                case pelvoVan.Application.Enums.Unit.LinearDensityKilogramPerMeter:
                    return UnitConverter.ConvertLinearDensity(fromValue, toUnit);
            }
            // Reached for any fromUnit that no case above lists. The message is a literal
            // formatted with the two enum names under the invariant culture, unlike the
            // resource-based messages of the per-quantity methods.
            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "Unit conversion from {0} to {1} is not supported.", new object[]
            {
                fromUnit,
                toUnit
            }));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertLength(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.LengthMeter: return fromValue;
                // Every factor here is the inverse of its counterpart in ConvertTo, so a length
                // round trip returns the input up to floating-point rounding.
                case pelvoVan.Application.Enums.Unit.LengthMillimeter: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.LengthKilometer: return fromValue / 1e3d;
                case pelvoVan.Application.Enums.Unit.LengthCentimeter: return fromValue * 1e2d;
                case pelvoVan.Application.Enums.Unit.LengthDecimeter: return fromValue * 1e1d;
                case pelvoVan.Application.Enums.Unit.LengthMicrometer: return fromValue * 1e6d;
                case pelvoVan.Application.Enums.Unit.LengthInch:
                // Both inch labels divide by the meter length of one inch, matching the shared
                // multiplication on the way in.
                case pelvoVan.Application.Enums.Unit.LengthFractionInch: return fromValue / 0.0254d;
                case pelvoVan.Application.Enums.Unit.LengthMilliinch: return fromValue / 2.54e-5d;
                case pelvoVan.Application.Enums.Unit.LengthFeet: return fromValue * 3.2808399d;
                case pelvoVan.Application.Enums.Unit.LengthYard: return fromValue * 1.0936133d;
                case pelvoVan.Application.Enums.Unit.LengthMile: return fromValue / 1609.344d;
                // A non-length target lands here, for example a call from LengthMeter to MassGram.
                // The format arguments are the base unit and toUnit, so the message names meters
                // and not the unit the caller started from.
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.LengthMeter, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertArea(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.AreaSquareMeter: return fromValue;
                case pelvoVan.Application.Enums.Unit.AreaSquareMillimeter: return fromValue * 1e6d;
                case pelvoVan.Application.Enums.Unit.AreaSquareInch: return fromValue * 1550.0031d;
                case pelvoVan.Application.Enums.Unit.AreaSquareFeet: return fromValue * 10.7639d;
                // Example: 8.3612736 m² / 0.83612736 gives 10 square yards.
                case pelvoVan.Application.Enums.Unit.AreaSquareYards: return fromValue / 0.83612736d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.AreaSquareMeter, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertVolume(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.VolumeCubicmeter: return fromValue;
                case pelvoVan.Application.Enums.Unit.VolumeCubicmillimeter: return fromValue * 1e9d;
                case pelvoVan.Application.Enums.Unit.VolumeLiter: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.VolumePicoliter: return fromValue * 1e15d;
                case pelvoVan.Application.Enums.Unit.VolumeMilliliter:
                case pelvoVan.Application.Enums.Unit.VolumeCubicCentimeter: return fromValue * 1e6d;
                case pelvoVan.Application.Enums.Unit.VolumeCubicfeet: return fromValue * 35.314666721489d;
                case pelvoVan.Application.Enums.Unit.VolumePint: return fromValue * 2113.3764188652d;
                case pelvoVan.Application.Enums.Unit.VolumeQuart: return fromValue * 1056.6882094326d;
                case pelvoVan.Application.Enums.Unit.VolumeGallon: return fromValue * 264.17205235815d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.VolumeCubicmeter, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double CalculateMass(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.MassKilogram: return fromValue;
                case pelvoVan.Application.Enums.Unit.MassGram: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.MassMilligram: return fromValue * 1e6d;
                case pelvoVan.Application.Enums.Unit.MassTon: return fromValue / 1e3d;
                case pelvoVan.Application.Enums.Unit.MassPound: return fromValue * 2.20459d;
                // Dividing by kilograms per short ton reverses the multiplication in ConvertTo:
                // 1814.36948 kg gives 2 short tons.
                case pelvoVan.Application.Enums.Unit.MassShortTon: return fromValue / 907.18474d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.MassKilogram, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertTemperature(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.TemperatureKelvin: return fromValue;
                case pelvoVan.Application.Enums.Unit.TemperatureCelcius: return fromValue - 273.15;
                // The inverse of the Fahrenheit formula on the way in: 300 K × 1.8 − 459.67 gives
                // 80.33 °F.
                case pelvoVan.Application.Enums.Unit.TemperatureFahrenheit: return (fromValue * 1.8d) - 459.67d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.TemperatureKelvin, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertSpeed(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond: return fromValue;
                case pelvoVan.Application.Enums.Unit.SpeedMeterPerMinute: return fromValue * 60d;
                case pelvoVan.Application.Enums.Unit.SpeedMillimeterPerSecond: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.SpeedMillimeterPerMinute: return fromValue * 60000d;
                case pelvoVan.Application.Enums.Unit.SpeedInchPerSecond: return fromValue / 0.0254d;
                // Dividing by 0.00508 reverses the feet-per-minute factor: 0.508 m/s gives 100
                // ft/min.
                case pelvoVan.Application.Enums.Unit.SpeedFeetPerMinute: return fromValue / 0.00508d;
                case pelvoVan.Application.Enums.Unit.SpeedFeetPerSecond: return fromValue / 0.3048d;
                case pelvoVan.Application.Enums.Unit.SpeedMilePerHour: return fromValue / 0.44704d;
                // Multiplying by 3.6 reverses the division on the way in: 10 m/s gives 36 km/h.
                case pelvoVan.Application.Enums.Unit.SpeedKilometerPerHour: return fromValue * 3.6d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond, toUnit
                    }));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertSpeedsAndFeeds(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.SpeedsAndFeedsMillimeterPerRotation:
                    return fromValue;

                case pelvoVan.Application.Enums.Unit.SpeedsAndFeedsInchPerRotation:
                    // Multiplying by inches per millimeter gives inches per rotation: 2.54 mm/rev
                    // gives about 0.1 in/rev.
                    return fromValue * 0.0393700787;

                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                        pelvoVan.Application.Resources.AppResources.UnitConversionException,
                        new object[] {pelvoVan.Application.Enums.Unit.SpeedMeterPerSecond, toUnit}));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertPressure(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.PressureBar: return fromValue;
                case pelvoVan.Application.Enums.Unit.PressurePascal: return fromValue * 1e5d;
                case pelvoVan.Application.Enums.Unit.PressureMillibar: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.PressurePsi: return fromValue * 14.5037738d;

                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.PressureBar, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertTime(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.TimeSecond: return fromValue;
                case pelvoVan.Application.Enums.Unit.TimeMillisecond: return fromValue * 1e3d;
                // Example: 7200 s / 60 gives 120 minutes, and / 3600 gives 2 hours.
                case pelvoVan.Application.Enums.Unit.TimeMinute: return fromValue / 60;
                case pelvoVan.Application.Enums.Unit.TimeHour: return fromValue / 3600;
                case pelvoVan.Application.Enums.Unit.TimeDay: return fromValue / 86400;

                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.TimeSecond, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertFrequency(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.FrequencyHertz: return fromValue;
                case pelvoVan.Application.Enums.Unit.FrequencyMillihertz: return fromValue * 1e3d;

                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.FrequencyHertz, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertVoltage(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.VoltageVolt: return fromValue;
                case pelvoVan.Application.Enums.Unit.VoltageMillivolt: return fromValue * 1e3d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.VoltageVolt, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertCurrent(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.CurrentAmpere: return fromValue;
                case pelvoVan.Application.Enums.Unit.CurrentMilliampere: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.CurrentMicroampere: return fromValue * 1e6d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.CurrentAmpere, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertRelation(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.RelationPercent: return fromValue;
                case pelvoVan.Application.Enums.Unit.RelationPerMille: return fromValue * 10d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.RelationPercent, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertPower(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.PowerWatt: return fromValue;
                case pelvoVan.Application.Enums.Unit.PowerMilliwatt: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.PowerKilowatt: return fromValue / 1e3d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.PowerWatt, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertEnergy(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.EnergyNewtonmeter:
                case pelvoVan.Application.Enums.Unit.EnergyJoule: return fromValue;
                    
                case pelvoVan.Application.Enums.Unit.EnergyMillinewtonmeter: return fromValue * 1e3;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.EnergyJoule, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertForce(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.ForceNewton: return fromValue;
                case pelvoVan.Application.Enums.Unit.ForceMillinewton: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.ForceKilonewton: return fromValue / 1e3d;
                // Dividing by newtons per pound-force reverses the multiplication in ConvertTo.
                case pelvoVan.Application.Enums.Unit.ForcePoundForce: return fromValue / 4.4482216152605;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.ForceNewton, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertAcceleration(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.AccelerationMeterPerSquareSecond: return fromValue;
                case pelvoVan.Application.Enums.Unit.AccelerationMillimeterPerSquareSecond: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.AccelerationFeetPerSquareSecond: return fromValue * 3.2808399;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.AccelerationMeterPerSquareSecond, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertAngularAcceleration(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.AngularAcceleration1PerSquareSecond: return fromValue;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.AngularAcceleration1PerSquareSecond, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertDensity(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter: return fromValue;
                case pelvoVan.Application.Enums.Unit.DensityGramPerCubicCentimeter: return fromValue / 1e3d;
                // The factor of 1 mirrors the way in, so milligrams per cubic centimeter and
                // kilograms per cubic meter give the same number.
                case pelvoVan.Application.Enums.Unit.DensityMilligramPerCubicCentimeter: return fromValue * 1d;
                case pelvoVan.Application.Enums.Unit.DensityTonPerCubicmeter: return fromValue / 1e3d;
                case pelvoVan.Application.Enums.Unit.DensityPoundPerCubicFeet: return fromValue / 16.01846337395;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.DensityKilogramPerCubicmeter, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertAreaDensity(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.AreaDensityKilogramPerSquareMeter: return fromValue;
                case pelvoVan.Application.Enums.Unit.AreaDensityGramPerSquareMeter: return fromValue * 1e3d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.AreaDensityKilogramPerSquareMeter, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertSurfaceTension(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.SurfaceTensionJoulePerSquareMeter: return fromValue;
                // Dividing by the 1e4 square centimeters in a square meter gives 50 J/m² → 0.005
                // J/cm².
                case pelvoVan.Application.Enums.Unit.SurfaceTensionJoulePerSquareCentimeter: return fromValue/1e4d;
                case pelvoVan.Application.Enums.Unit.SurfaceTensionMilliJoulePerSquareCentimeter: return fromValue/1e1d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.AreaDensityKilogramPerSquareMeter, toUnit
                    }));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertLinearDensity(double fromValue, pelvoVan.Application.Enums.Unit toUnit)
        {
            switch (toUnit)
            {
                case pelvoVan.Application.Enums.Unit.LinearDensityKilogramPerMeter: return fromValue;
                case pelvoVan.Application.Enums.Unit.LinearDensityGramPerMeter: return fromValue * 1e3d;
                case pelvoVan.Application.Enums.Unit.LinearDensityPoundPerFeet: return fromValue / 1.4881639438785101d;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, pelvoVan.Application.Resources.AppResources.UnitConversionException, new object[]
                    {
                        pelvoVan.Application.Enums.Unit.LinearDensityKilogramPerMeter, toUnit
                    }));
            }
        }

        /// <summary>
        /// Converts the specified fromValue in reference system units to the display system units
        /// defined by unitManager.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="referenceUnit">The reference unit.</param>
        /// <param name="unitManager">The unit manager.</param>
        /// <returns>The converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertToDisplayValue(double value, pelvoVan.Application.Enums.Unit referenceUnit, IUnitManager unitManager)
        {
            // The enum reference unit is turned into an IUnit first, so the display unit lookup
            // and the equality check below work on the same IUnit type as the IUnit overload.
            IUnit unit = referenceUnit.ToIUnit();
            // Passing false selects the direction from the reference unit to the display unit.
            return ConvertValueInternal(value, unitManager, unit, false);
        }

        /// <summary>
        /// Converts the specified fromValue in reference system units to the display system units
        /// defined by unitManager.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="referenceUnit">The reference unit.</param>
        /// <param name="unitManager">The unit manager.</param>
        /// <returns>The converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertToDisplayValue(double value, IUnit referenceUnit, IUnitManager unitManager)
        {
            // Same as the enum overload but takes the IUnit directly, without the ToIUnit step.
            return ConvertValueInternal(value, unitManager, referenceUnit, false);
        }

        /// <summary>
        /// Converts the specified fromValue in the display system units as specified
        /// in unitManager to values in reference units.
        /// </summary>
        /// <returns>The converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertFromDisplayValue(double value, pelvoVan.Application.Enums.Unit referenceUnit, IUnitManager unitManager)
        {
            // The enum is turned into an IUnit so the display system can look up the matching
            // display unit.
            IUnit unit = referenceUnit.ToIUnit();
            // Passing true reverses the direction: the value is read in the display unit and
            // returned in the reference unit.
            return ConvertValueInternal(value, unitManager, unit, true);
        }

        /// <summary>
        /// Converts the specified fromValue in the display system units as specified
        /// in unitManager to values in reference units.
        /// </summary>
        /// <returns>The converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertFromDisplayValue(double value, IUnit referenceUnit, IUnitManager unitManager)
        {
            // IUnit form of the reverse conversion, again with back set to true.
            return ConvertValueInternal(value, unitManager, referenceUnit, true);
        }

        /// <summary>
        /// The back paraameter is false if converting from the reference unit into
        /// a selected unit according to the specified unitManager. It is true if value is
        /// supposed to be converted from the specified system into a reference unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double ConvertValueInternal(double value, IUnitManager unitManager, IUnit referenceUnit, bool back)
        {
            // Only the manager is checked here; a null referenceUnit or display unit is left to
            // the equality check below and to the checks inside ConvertTo.
            if (unitManager == null)
            {
                throw new ArgumentNullException("unitManager");
            }
            // The current system decides which unit the user sees for this reference unit, so the
            // same call can return different numbers after the manager's current system changes.
            IUnit displayUnit = unitManager.CurrentSystem.GetDisplayUnit(referenceUnit);
            // The static object.Equals is true for the same reference or for two nulls and
            // otherwise calls displayUnit's Equals. A match returns the value untouched, with no
            // floating-point rounding.
            if (Equals(displayUnit, referenceUnit))
            {
                return value;
            }
            if (back)
            {
                // Back direction: for example, with a millimeter reference unit and an inch
                // display unit, an entry of 1 in returns 25.4 mm (up to rounding).
                return ConvertTo(value, displayUnit, referenceUnit);
            }
            // Forward direction: with the same pair, 25.4 mm returns 1 in for display.
            return ConvertTo(value, referenceUnit, displayUnit);
        }
    }
}
