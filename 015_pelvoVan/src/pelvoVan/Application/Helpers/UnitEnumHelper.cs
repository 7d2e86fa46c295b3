/*
 * Converts between the Unit enum and two other forms: a short symbol text kept in a static table,
 * and an IUnit object built on request. The static constructor fills _UnitToShortUnitMapping once,
 * on first use of the class, by calling GetLocalisedStrings.GetText_SKBR for each unit.
 * UnitTypeToShortUnit reads that table by key, and ShortUnitToUnitType scans its values in the
 * other direction. ToIUnit never touches the table: its switch builds a new UnitInstance per call,
 * or a UnitInstanceWithFraction for LengthFractionInch, and fetches its texts again each time. In
 * every case the sixth constructor argument uses the same text key as that unit's table entry, so
 * the two must be edited together.
 */
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Constraints;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace pelvoVan.Application.Helpers
{
    /// <summary>
    /// Helper class for convering between different Unit data models
    /// </summary>
    public static class UnitEnumHelper
    {
        /// <summary>
        /// Maps each Unit to its short symbol text and is the only state the class shares between
        /// calls. It is assigned once in the static constructor and only read afterwards: by key in
        /// UnitTypeToShortUnit and by scanning values in ShortUnitToUnitType. The values are
        /// whatever GetText_SKBR returned while the table was being built, and they are not looked
        /// up again later. Several keys hold text built from the same key. LengthInch and
        /// LengthFractionInch share one, and so do MassTon and MassShortTon.
        /// </summary>
        private static readonly Dictionary<Unit, String> _UnitToShortUnitMapping;

        // static ctor to prevent explicity initialization of the class by the .NET runtime
        static UnitEnumHelper()
        {
            // Runs once, before the first access to any member of the class, and builds the whole
            // table in one collection initializer. Each entry goes through Dictionary.Add, so
            // listing a Unit twice throws ArgumentException here. Any exception from this block,
            // including one thrown by GetText_SKBR, surfaces as TypeInitializationException and
            // leaves every member of the class unusable for the rest of the process. The texts are
            // fetched only at this moment, so the stored symbols keep whatever GetText_SKBR
            // returned then. A new Unit needs an entry here and also a case in ToIUnit.
            _UnitToShortUnitMapping = new Dictionary<Unit, string>()
            {
                #region ///Units/Dimension Less
                {Unit.None, string.Empty },
                #endregion

                #region ///Units/Length
                { Unit.LengthMeter, GetLocalisedStrings.GetText_SKBR("10151")},
                { Unit.LengthMillimeter, GetLocalisedStrings.GetText_SKBR("10159")},
                { Unit.LengthKilometer, GetLocalisedStrings.GetText_SKBR("10155")},
                { Unit.LengthCentimeter, GetLocalisedStrings.GetText_SKBR("10160")},
                { Unit.LengthDecimeter, GetLocalisedStrings.GetText_SKBR("10156")},
                { Unit.LengthMicrometer, GetLocalisedStrings.GetText_SKBR("10158")},
                { Unit.LengthInch, GetLocalisedStrings.GetText_SKBR("10165") },
                { Unit.LengthMilliinch, GetLocalisedStrings.GetText_SKBR("10198")},
                { Unit.LengthFractionInch, GetLocalisedStrings.GetText_SKBR("10165") },
                { Unit.LengthFeet, GetLocalisedStrings.GetText_SKBR("10163") },
                { Unit.LengthYard, GetLocalisedStrings.GetText_SKBR("10166")},
                { Unit.LengthMile, GetLocalisedStrings.GetText_SKBR("10164")},
                #endregion

                #region ///Units/Area
                { Unit.AreaSquareMeter, GetLocalisedStrings.GetText_SKBR("10902")},
                { Unit.AreaSquareMillimeter, GetLocalisedStrings.GetText_SKBR("10909")},
                { Unit.AreaSquareInch, GetLocalisedStrings.GetText_SKBR("10915") },
                { Unit.AreaSquareFeet, GetLocalisedStrings.GetText_SKBR("10912") },
                { Unit.AreaSquareYards, GetLocalisedStrings.GetText_SKBR("10905")},
                #endregion

                #region ///Units/Volume
                { Unit.VolumeMilliliter, GetLocalisedStrings.GetText_SKBR("10862")},
                { Unit.VolumeLiter, GetLocalisedStrings.GetText_SKBR("10856")},
                { Unit.VolumeCubicmeter, GetLocalisedStrings.GetText_SKBR("10854")},
                { Unit.VolumeCubicCentimeter, GetLocalisedStrings.GetText_SKBR("11410")},
                { Unit.VolumeCubicmillimeter, GetLocalisedStrings.GetText_SKBR("10859")},
                { Unit.VolumePicoliter, GetLocalisedStrings.GetText_SKBR("10861")},
                { Unit.VolumeCubicfeet, GetLocalisedStrings.GetText_SKBR("10137")},
                { Unit.VolumePint, GetLocalisedStrings.GetText_SKBR("10863")},
                { Unit.VolumeQuart, GetLocalisedStrings.GetText_SKBR("10153")},
                { Unit.VolumeGallon, GetLocalisedStrings.GetText_SKBR("10860")},
                #endregion

                #region ///Units/Mass
                { Unit.MassGram, GetLocalisedStrings.GetText_SKBR("10818")},
                { Unit.MassKilogram, GetLocalisedStrings.GetText_SKBR("10825")},
                { Unit.MassMilligram, GetLocalisedStrings.GetText_SKBR("10821")},
                { Unit.MassTon, GetLocalisedStrings.GetText_SKBR("10824")},
                { Unit.MassPound, GetLocalisedStrings.GetText_SKBR("10120")},
                { Unit.MassShortTon, GetLocalisedStrings.GetText_SKBR("10824")},
                #endregion

                #region ///Units/Temperature
                { Unit.TemperatureCelcius, GetLocalisedStrings.GetText_SKBR("10230")},
                { Unit.TemperatureFahrenheit, GetLocalisedStrings.GetText_SKBR("10226")},
                { Unit.TemperatureKelvin, GetLocalisedStrings.GetText_SKBR("10224")},
                #endregion

                #region ///Units/Speed
                { Unit.SpeedMeterPerMinute, GetLocalisedStrings.GetText_SKBR("10253")},
                { Unit.SpeedMeterPerSecond, GetLocalisedStrings.GetText_SKBR("10255")},
                { Unit.SpeedMillimeterPerSecond, GetLocalisedStrings.GetText_SKBR("10257")},
                { Unit.SpeedMillimeterPerMinute, GetLocalisedStrings.GetText_SKBR("10254")},
                { Unit.SpeedInchPerSecond, GetLocalisedStrings.GetText_SKBR("10262")},
                { Unit.SpeedFeetPerMinute, GetLocalisedStrings.GetText_SKBR("10260")},
                { Unit.SpeedFeetPerSecond, GetLocalisedStrings.GetText_SKBR("10261")},
                { Unit.SpeedMilePerHour, GetLocalisedStrings.GetText_SKBR("10258")},
                { Unit.SpeedKilometerPerHour, GetLocalisedStrings.GetText_SKBR("10259")},
                #endregion

                #region ///Units/Pressure
                { Unit.PressurePascal, GetLocalisedStrings.GetText_SKBR("10278")},
                { Unit.PressureBar, GetLocalisedStrings.GetText_SKBR("10283")},
                { Unit.PressureMillibar, GetLocalisedStrings.GetText_SKBR("10279")},
                { Unit.PressurePsi, GetLocalisedStrings.GetText_SKBR("10282")},
                #endregion

                #region ///Units/Time
                { Unit.TimeMillisecond, GetLocalisedStrings.GetText_SKBR("10298")},
                { Unit.TimeSecond, GetLocalisedStrings.GetText_SKBR("10299")},
                { Unit.TimeMinute, GetLocalisedStrings.GetText_SKBR("10300")},
                { Unit.TimeHour, GetLocalisedStrings.GetText_SKBR("10301")},
                { Unit.TimeDay, GetLocalisedStrings.GetText_SKBR("10302")},
                #endregion

                #region ///Units/Frequency
                { Unit.FrequencyHertz, GetLocalisedStrings.GetText_SKBR("10311")},
                { Unit.FrequencyMillihertz, GetLocalisedStrings.GetText_SKBR("10313")},
                #endregion

                #region ///Units/Rotation
                { Unit.Rotation1PerMinute, GetLocalisedStrings.GetText_SKBR("10331")},
                #endregion

                #region ///Units/Angle
                { Unit.AngleGrad, GetLocalisedStrings.GetText_SKBR("10337")},
                #endregion

                #region ///Units/Current
                { Unit.CurrentAmpere, GetLocalisedStrings.GetText_SKBR("10345")},
                { Unit.CurrentMilliampere, GetLocalisedStrings.GetText_SKBR("10347")},
                { Unit.CurrentMicroampere, GetLocalisedStrings.GetText_SKBR("10348")},
                #endregion

                #region ///Units/Voltage
                { Unit.VoltageVolt, GetLocalisedStrings.GetText_SKBR("10351")},
                { Unit.VoltageMillivolt, GetLocalisedStrings.GetText_SKBR("10353")},
                #endregion

                #region ///Units/Percent
                { Unit.RelationPercent, GetLocalisedStrings.GetText_SKBR("10363")},
                { Unit.RelationPerMille, GetLocalisedStrings.GetText_SKBR("10365")},
                #endregion

                #region ///Units/Power
                { Unit.PowerWatt, GetLocalisedStrings.GetText_SKBR("10371")},
                { Unit.PowerMilliwatt, GetLocalisedStrings.GetText_SKBR("10373")},
                { Unit.PowerKilowatt, GetLocalisedStrings.GetText_SKBR("10374")},
                #endregion

                #region ///Units/Energy
                { Unit.EnergyJoule, GetLocalisedStrings.GetText_SKBR("10379")},
                { Unit.EnergyNewtonmeter, GetLocalisedStrings.GetText_SKBR("10378")},
                { Unit.EnergyMillinewtonmeter, GetLocalisedStrings.GetText_SKBR("10384")},
                #endregion

                #region ///Units/Force
                { Unit.ForceNewton, GetLocalisedStrings.GetText_SKBR("10397")},
                { Unit.ForceMillinewton, GetLocalisedStrings.GetText_SKBR("10399")},
                { Unit.ForceKilonewton, GetLocalisedStrings.GetText_SKBR("10396")},
                { Unit.ForcePoundForce, GetLocalisedStrings.GetText_SKBR("10400")},
                #endregion

                #region ///Units/Acceleration
                { Unit.AccelerationMeterPerSquareSecond, GetLocalisedStrings.GetText_SKBR("10402")},
                { Unit.AccelerationMillimeterPerSquareSecond, GetLocalisedStrings.GetText_SKBR("10404")},
                { Unit.AccelerationFeetPerSquareSecond, GetLocalisedStrings.GetText_SKBR("10403")},
                #endregion

                #region ///Units/AngularAcceleration
                { Unit.AngularAcceleration1PerSquareSecond, GetLocalisedStrings.GetText_SKBR("10407")},
                #endregion

                #region ///Units/SpeedsAndFeeds
                { Unit.SpeedsAndFeedsMillimeterPerRotation, GetLocalisedStrings.GetText_SKBR("10409")},
                { Unit.SpeedsAndFeedsInchPerRotation, GetLocalisedStrings.GetText_SKBR("10411")},
                #endregion

                #region ///Units/Jerk
                { Unit.JerkOnePerCubicSecond, GetLocalisedStrings.GetText_SKBR("10412")},
                #endregion

                #region ///Units/Density
                { Unit.DensityKilogramPerCubicmeter, GetLocalisedStrings.GetText_SKBR("10414")},
                { Unit.DensityGramPerCubicCentimeter, GetLocalisedStrings.GetText_SKBR("10415")},
                { Unit.DensityMilligramPerCubicCentimeter, GetLocalisedStrings.GetText_SKBR("10417")},
                { Unit.DensityTonPerCubicmeter, GetLocalisedStrings.GetText_SKBR("10419")},
                { Unit.DensityPoundPerCubicFeet, GetLocalisedStrings.GetText_SKBR("10416")},
                #endregion

                #region ///Units/AreaDensity
                { Unit.AreaDensityKilogramPerSquareMeter, GetLocalisedStrings.GetText_SKBR("10420")},
                { Unit.AreaDensityGramPerSquareMeter, GetLocalisedStrings.GetText_SKBR("10421")},
                #endregion

                #region ///Units/SurfaceTension
                { Unit.SurfaceTensionJoulePerSquareMeter, GetLocalisedStrings.GetText_SKBR("10422")},
                { Unit.SurfaceTensionJoulePerSquareCentimeter, GetLocalisedStrings.GetText_SKBR("10423")},
                { Unit.SurfaceTensionMilliJoulePerSquareCentimeter, GetLocalisedStrings.GetText_SKBR("10424")},
                #endregion

                #region ///Units/LinearDensity
                { Unit.LinearDensityKilogramPerMeter, GetLocalisedStrings.GetText_SKBR("10425")},
                { Unit.LinearDensityGramPerMeter, GetLocalisedStrings.GetText_SKBR("10426")},
                { Unit.LinearDensityPoundPerFeet, GetLocalisedStrings.GetText_SKBR("10427")},
                #endregion

                #region ///Units/VolumetricFlowRate
                { Unit.VolumetricFlowRateLiterPerMinute, GetLocalisedStrings.GetText_SKBR("10431")},
                #endregion
            };
        }

        /// <summary>
        /// Extension method that turns a Unit into a new IUnit object, and the JIT is told not to
        /// inline it, so it keeps its own stack frame. Every case passes decimalPlaces and
        /// displayMappingName to the constructor unchanged, including null when the caller leaves
        /// them out. Every case also passes the enum value itself as the last argument. The switch
        /// alone chooses the group, the prefix and the four text arguments; the short-symbol table
        /// is never read here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUnit ToIUnit(this Unit unit, Int32? decimalPlaces = null, string displayMappingName = null)
        {
            // Declared without a value. Every case assigns it and the default branch throws, so
            // the compiler's definite-assignment check rejects the return below if a new case
            // forgets to assign it.
            IUnit _unit;
            // Matches by value, so neither the order of the cases nor the region labels has any
            // effect. A Unit with no case reaches the default branch, and so does an integer cast
            // to Unit that names no member.
            switch (unit)
            {
                #region ///Units/Dimension Less
                // The dimensionless case passes group None and prefix None. Its first and second
                // text arguments use the same key, and its last two are String.Empty. The third
                // text argument is String.Empty, which matches the entry stored for Unit.None in
                // the short-symbol table.
                case Unit.None: _unit = new UnitInstance(UnitGroup.None, GetLocalisedStrings.GetText_SKBR("10548"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10548"), String.Empty, String.Empty, displayMappingName, unit); break;
                #endregion

                #region ///Units/Length
                // Shows the argument layout that every case repeats: group, a text, the prefix,
                // decimalPlaces, three more texts, displayMappingName, and the unit. The sixth
                // argument, the third of those four texts, uses the same key as this unit's short
                // symbol in the table. For LengthMeter that is "10151" on both sides.
                case Unit.LengthMeter: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10428"), GetLocalisedStrings.GetText_SKBR("10151"), GetLocalisedStrings.GetText_SKBR("10157"), displayMappingName, unit); break;
                // The metric length units share LengthMeter's first text key and differ in
                // UnitPrefix. This case uses Milli, and the next four use Kilo, Centi, Deci and
                // Micro, while the meter itself keeps None.
                case Unit.LengthMillimeter: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("10159"), GetLocalisedStrings.GetText_SKBR("10167"), displayMappingName, unit); break;
                case Unit.LengthKilometer: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10165"), GetLocalisedStrings.GetText_SKBR("10155"), GetLocalisedStrings.GetText_SKBR("10171"), displayMappingName, unit); break;
                case Unit.LengthCentimeter: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.Centi, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10175"), GetLocalisedStrings.GetText_SKBR("10160"), GetLocalisedStrings.GetText_SKBR("10176"), displayMappingName, unit); break;
                case Unit.LengthDecimeter: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.Deci, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10177"), GetLocalisedStrings.GetText_SKBR("10156"), GetLocalisedStrings.GetText_SKBR("10178"), displayMappingName, unit); break;
                case Unit.LengthMicrometer: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.Micro, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10607"), GetLocalisedStrings.GetText_SKBR("10158"), GetLocalisedStrings.GetText_SKBR("10608"), displayMappingName, unit); break;
                // Inch and the other non-metric lengths pass UnitPrefix.None. Their first and last
                // text arguments use the same key, as they also do for feet, yard and mile below.
                case Unit.LengthInch: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10152"), GetLocalisedStrings.GetText_SKBR("10165"), GetLocalisedStrings.GetText_SKBR("10158"), displayMappingName, unit); break;
                // The only non-metric length built with a prefix other than None. It combines
                // Milli with the inch's first text key, but its fifth, sixth and last texts differ
                // from LengthInch's.
                case Unit.LengthMilliinch: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10155"), GetLocalisedStrings.GetText_SKBR("10198"), GetLocalisedStrings.GetText_SKBR("10199"), displayMappingName, unit); break;
                // The only case in the switch that creates UnitInstanceWithFraction instead of
                // UnitInstance. Apart from the fifth argument, its arguments match LengthInch's
                // exactly. Code that needs the fraction-aware type has to start from
                // LengthFractionInch. In the table it shares its short-symbol key with LengthInch,
                // so ShortUnitToUnitType may return LengthInch for a symbol obtained from
                // LengthFractionInch.
                case Unit.LengthFractionInch: _unit = new UnitInstanceWithFraction(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10705"), GetLocalisedStrings.GetText_SKBR("10165"), GetLocalisedStrings.GetText_SKBR("10158"), displayMappingName, unit); break;
                case Unit.LengthFeet: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10104"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10153"), GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("10104"), displayMappingName, unit); break;
                case Unit.LengthYard: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10152"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10154"), GetLocalisedStrings.GetText_SKBR("10166"), GetLocalisedStrings.GetText_SKBR("10152"), displayMappingName, unit); break;
                case Unit.LengthMile: _unit = new UnitInstance(UnitGroup.Length, GetLocalisedStrings.GetText_SKBR("10112"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("10164"), GetLocalisedStrings.GetText_SKBR("10112"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Area
                // Area follows the length pattern. Square meter and square millimeter share a
                // first text key and differ in prefix (None, then Milli). The three imperial areas
                // each carry their own first text key and pass UnitPrefix.None.
                case Unit.AreaSquareMeter: _unit = new UnitInstance(UnitGroup.Area, GetLocalisedStrings.GetText_SKBR("10907"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10915"), GetLocalisedStrings.GetText_SKBR("10902"), GetLocalisedStrings.GetText_SKBR("10907"), displayMappingName, unit); break;
                case Unit.AreaSquareMillimeter: _unit = new UnitInstance(UnitGroup.Area, GetLocalisedStrings.GetText_SKBR("10907"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10918"), GetLocalisedStrings.GetText_SKBR("10909"), GetLocalisedStrings.GetText_SKBR("10918"), displayMappingName, unit); break;
                case Unit.AreaSquareInch: _unit = new UnitInstance(UnitGroup.Area, GetLocalisedStrings.GetText_SKBR("10109"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10913"), GetLocalisedStrings.GetText_SKBR("10915"), GetLocalisedStrings.GetText_SKBR("10109"), displayMappingName, unit); break;
                case Unit.AreaSquareFeet: _unit = new UnitInstance(UnitGroup.Area, GetLocalisedStrings.GetText_SKBR("10108"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10913"), GetLocalisedStrings.GetText_SKBR("10912"), GetLocalisedStrings.GetText_SKBR("10108"), displayMappingName, unit); break;
                case Unit.AreaSquareYards: _unit = new UnitInstance(UnitGroup.Area, GetLocalisedStrings.GetText_SKBR("10154"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10916"), GetLocalisedStrings.GetText_SKBR("10905"), GetLocalisedStrings.GetText_SKBR("10154"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Volume
                // The volume cases spread over several first text keys. Milliliter, cubic meter,
                // cubic centimeter, cubic millimeter and cubic feet share one key. Picoliter, pint
                // and gallon share a second, while liter and quart each use one of their own.
                // Cubic meter, cubic centimeter and cubic millimeter differ in prefix (None,
                // Centi, Milli) and in their fifth and sixth texts.
                case Unit.VolumeMilliliter: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10853"), UnitPrefix.Centi, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10857"), GetLocalisedStrings.GetText_SKBR("10862"), GetLocalisedStrings.GetText_SKBR("10853"), displayMappingName, unit); break;
                // Liter is the only volume case built on its first text key, and it passes
                // UnitPrefix.Deci.
                case Unit.VolumeLiter: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10200"), UnitPrefix.Deci, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10855"), GetLocalisedStrings.GetText_SKBR("10856"), GetLocalisedStrings.GetText_SKBR("10200"), displayMappingName, unit); break;
                case Unit.VolumeCubicmeter: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10853"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10867"), GetLocalisedStrings.GetText_SKBR("10854"), GetLocalisedStrings.GetText_SKBR("10853"), displayMappingName, unit); break;
                
                // Compared with milliliter above, this case passes the same group, first text key,
                // prefix (Centi) and last text key. The two differ only in the fifth and sixth
                // texts and in the Unit passed last.
                case Unit.VolumeCubicCentimeter: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10853"), UnitPrefix.Centi, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("11410"), GetLocalisedStrings.GetText_SKBR("10853"), displayMappingName, unit); break;
                case Unit.VolumeCubicmillimeter: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10853"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10859"), GetLocalisedStrings.GetText_SKBR("10853"), displayMappingName, unit); break;
                // The only case in the switch that passes UnitPrefix.Pico.
                case Unit.VolumePicoliter: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10865"), UnitPrefix.Pico, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10860"), GetLocalisedStrings.GetText_SKBR("10861"), GetLocalisedStrings.GetText_SKBR("10865"), displayMappingName, unit); break;
                // Cubic feet shares group, first text key, prefix None and last text key with
                // cubic meter. It differs only in the fifth and sixth texts and in the Unit passed
                // last.
                case Unit.VolumeCubicfeet: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10853"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10866"), GetLocalisedStrings.GetText_SKBR("10137"), GetLocalisedStrings.GetText_SKBR("10853"), displayMappingName, unit); break;
                case Unit.VolumePint: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10865"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10864"), GetLocalisedStrings.GetText_SKBR("10863"), GetLocalisedStrings.GetText_SKBR("10865"), displayMappingName, unit); break;
                // Quart's first and last texts use a key that no other volume case uses for those
                // positions.
                case Unit.VolumeQuart: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10165"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10865"), GetLocalisedStrings.GetText_SKBR("10153"), GetLocalisedStrings.GetText_SKBR("10165"), displayMappingName, unit); break;
                case Unit.VolumeGallon: _unit = new UnitInstance(UnitGroup.Volume, GetLocalisedStrings.GetText_SKBR("10865"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10862"), GetLocalisedStrings.GetText_SKBR("10860"), GetLocalisedStrings.GetText_SKBR("10865"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Mass
                // Gram is the base of the metric mass cases. Kilogram, milligram and ton reuse its
                // first text key and differ in prefix (Kilo, Milli, Mega) and in their texts.
                case Unit.MassGram: _unit = new UnitInstance(UnitGroup.Mass, GetLocalisedStrings.GetText_SKBR("10817"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10817"), GetLocalisedStrings.GetText_SKBR("10818"), GetLocalisedStrings.GetText_SKBR("10106"), displayMappingName, unit); break;
                case Unit.MassKilogram: _unit = new UnitInstance(UnitGroup.Mass, GetLocalisedStrings.GetText_SKBR("10817"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10825"), GetLocalisedStrings.GetText_SKBR("10825"), GetLocalisedStrings.GetText_SKBR("10817"), displayMappingName, unit); break;
                case Unit.MassMilligram: _unit = new UnitInstance(UnitGroup.Mass, GetLocalisedStrings.GetText_SKBR("10817"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10823"), GetLocalisedStrings.GetText_SKBR("10821"), GetLocalisedStrings.GetText_SKBR("10820"), displayMappingName, unit); break;
                // Ton and short ton pass the same sixth-argument key and share it in the
                // short-symbol table too. A symbol from either of them therefore maps back to only
                // one unit in ShortUnitToUnitType.
                case Unit.MassTon: _unit = new UnitInstance(UnitGroup.Mass, GetLocalisedStrings.GetText_SKBR("10817"), UnitPrefix.Mega, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10822"), GetLocalisedStrings.GetText_SKBR("10824"), GetLocalisedStrings.GetText_SKBR("10825"), displayMappingName, unit); break;
                case Unit.MassPound: _unit = new UnitInstance(UnitGroup.Mass, GetLocalisedStrings.GetText_SKBR("10825"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10825"), GetLocalisedStrings.GetText_SKBR("10120"), GetLocalisedStrings.GetText_SKBR("10807"), displayMappingName, unit); break;
                // Short ton takes as its first text the key that ton passes as its fifth, and it
                // uses UnitPrefix.None rather than Mega.
                case Unit.MassShortTon: _unit = new UnitInstance(UnitGroup.Mass, GetLocalisedStrings.GetText_SKBR("10822"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10826"), GetLocalisedStrings.GetText_SKBR("10824"), GetLocalisedStrings.GetText_SKBR("10209"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Temperature
                // The temperature units pass no prefix. Celsius and Kelvin share a first text key
                // and Fahrenheit has its own. In all three the first and last texts use the same
                // key.
                case Unit.TemperatureCelcius: _unit = new UnitInstance(UnitGroup.Temperature, GetLocalisedStrings.GetText_SKBR("10227"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10215"), GetLocalisedStrings.GetText_SKBR("10230"), GetLocalisedStrings.GetText_SKBR("10227"), displayMappingName, unit); break;
                case Unit.TemperatureFahrenheit: _unit = new UnitInstance(UnitGroup.Temperature, GetLocalisedStrings.GetText_SKBR("10228"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10225"), GetLocalisedStrings.GetText_SKBR("10226"), GetLocalisedStrings.GetText_SKBR("10228"), displayMappingName, unit); break;
                case Unit.TemperatureKelvin: _unit = new UnitInstance(UnitGroup.Temperature, GetLocalisedStrings.GetText_SKBR("10227"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10223"), GetLocalisedStrings.GetText_SKBR("10224"), GetLocalisedStrings.GetText_SKBR("10227"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Speed
                // All nine speed cases pass UnitPrefix.None. Within this group, only the texts and
                // the Unit passed last tell, for example, meters per second apart from millimeters
                // per second.
                case Unit.SpeedMeterPerMinute: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10253"), GetLocalisedStrings.GetText_SKBR("10151"), displayMappingName, unit); break;
                case Unit.SpeedMeterPerSecond: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10151"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10255"), GetLocalisedStrings.GetText_SKBR("10151"), displayMappingName, unit); break;
                case Unit.SpeedMillimeterPerSecond: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10151"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("10257"), GetLocalisedStrings.GetText_SKBR("10151"), displayMappingName, unit); break;
                // Millimeter per minute passes one key for both its fifth and sixth texts, so its
                // fifth text equals its short symbol.
                case Unit.SpeedMillimeterPerMinute: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10254"), GetLocalisedStrings.GetText_SKBR("10254"), GetLocalisedStrings.GetText_SKBR("10209"), displayMappingName, unit); break;
                case Unit.SpeedInchPerSecond: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10104"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10261"), GetLocalisedStrings.GetText_SKBR("10262"), GetLocalisedStrings.GetText_SKBR("10153"), displayMappingName, unit); break;
                case Unit.SpeedFeetPerMinute: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10104"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10259"), GetLocalisedStrings.GetText_SKBR("10260"), GetLocalisedStrings.GetText_SKBR("10209"), displayMappingName, unit); break;
                case Unit.SpeedFeetPerSecond: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10104"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10259"), GetLocalisedStrings.GetText_SKBR("10261"), GetLocalisedStrings.GetText_SKBR("10153"), displayMappingName, unit); break;
                case Unit.SpeedMilePerHour: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10112"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10154"), GetLocalisedStrings.GetText_SKBR("10258"), GetLocalisedStrings.GetText_SKBR("10209"), displayMappingName, unit); break;
                case Unit.SpeedKilometerPerHour: _unit = new UnitInstance(UnitGroup.Speed, GetLocalisedStrings.GetText_SKBR("10105"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10158"), GetLocalisedStrings.GetText_SKBR("10259"), GetLocalisedStrings.GetText_SKBR("10153"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Pressure
                // Pascal, millibar and bar share a first text key and pass prefixes None, Milli
                // and None. Psi has its own key. The switch lists millibar before bar, but case
                // order has no effect on matching.
                case Unit.PressurePascal: _unit = new UnitInstance(UnitGroup.Pressure, GetLocalisedStrings.GetText_SKBR("10206"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10151"), GetLocalisedStrings.GetText_SKBR("10278"), GetLocalisedStrings.GetText_SKBR("10206"), displayMappingName, unit); break;
                case Unit.PressureMillibar: _unit = new UnitInstance(UnitGroup.Pressure, GetLocalisedStrings.GetText_SKBR("10206"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10171"), GetLocalisedStrings.GetText_SKBR("10279"), GetLocalisedStrings.GetText_SKBR("10219"), displayMappingName, unit); break;
                // Bar and pascal share group, first text key, prefix None and last text key. They
                // differ only in the fifth and sixth texts.
                case Unit.PressureBar: _unit = new UnitInstance(UnitGroup.Pressure, GetLocalisedStrings.GetText_SKBR("10206"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10534"), GetLocalisedStrings.GetText_SKBR("10283"), GetLocalisedStrings.GetText_SKBR("10206"), displayMappingName, unit); break;
                case Unit.PressurePsi: _unit = new UnitInstance(UnitGroup.Pressure, GetLocalisedStrings.GetText_SKBR("10210"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10205"), GetLocalisedStrings.GetText_SKBR("10282"), GetLocalisedStrings.GetText_SKBR("10210"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Time
                // The time cases share one first text key, and only millisecond passes a prefix
                // (Milli). Second, minute, hour and day also share their last text key, so they
                // differ only in the fifth and sixth texts.
                case Unit.TimeMillisecond: _unit = new UnitInstance(UnitGroup.Time, GetLocalisedStrings.GetText_SKBR("10149"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10158"), GetLocalisedStrings.GetText_SKBR("10298"), GetLocalisedStrings.GetText_SKBR("10150"), displayMappingName, unit); break;
                case Unit.TimeSecond: _unit = new UnitInstance(UnitGroup.Time, GetLocalisedStrings.GetText_SKBR("10149"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10150"), GetLocalisedStrings.GetText_SKBR("10299"), GetLocalisedStrings.GetText_SKBR("10157"), displayMappingName, unit); break;
                case Unit.TimeMinute: _unit = new UnitInstance(UnitGroup.Time, GetLocalisedStrings.GetText_SKBR("10149"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10156"), GetLocalisedStrings.GetText_SKBR("10300"), GetLocalisedStrings.GetText_SKBR("10157"), displayMappingName, unit); break;
                case Unit.TimeHour: _unit = new UnitInstance(UnitGroup.Time, GetLocalisedStrings.GetText_SKBR("10149"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10159"), GetLocalisedStrings.GetText_SKBR("10301"), GetLocalisedStrings.GetText_SKBR("10157"), displayMappingName, unit); break;
                case Unit.TimeDay: _unit = new UnitInstance(UnitGroup.Time, GetLocalisedStrings.GetText_SKBR("10149"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10161"), GetLocalisedStrings.GetText_SKBR("10302"), GetLocalisedStrings.GetText_SKBR("10157"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Frequency
                // Hertz and millihertz share a first text key and differ in prefix, None versus
                // Milli.
                case Unit.FrequencyHertz: _unit = new UnitInstance(UnitGroup.Frequency, GetLocalisedStrings.GetText_SKBR("10159"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10165"), GetLocalisedStrings.GetText_SKBR("10311"), GetLocalisedStrings.GetText_SKBR("10159"), displayMappingName, unit); break;
                case Unit.FrequencyMillihertz: _unit = new UnitInstance(UnitGroup.Frequency, GetLocalisedStrings.GetText_SKBR("10159"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10156"), GetLocalisedStrings.GetText_SKBR("10313"), GetLocalisedStrings.GetText_SKBR("10171"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Rotation
                case Unit.Rotation1PerMinute: _unit = new UnitInstance(UnitGroup.Rotation, GetLocalisedStrings.GetText_SKBR("10157"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("10331"), GetLocalisedStrings.GetText_SKBR("10153"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Angle
                case Unit.AngleGrad: _unit = new UnitInstance(UnitGroup.Angle, GetLocalisedStrings.GetText_SKBR("10160"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10337"), GetLocalisedStrings.GetText_SKBR("10161"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Current
                // The current cases share the ampere's first text key and pass prefixes None,
                // Milli and Micro in that order.
                case Unit.CurrentAmpere: _unit = new UnitInstance(UnitGroup.Current, GetLocalisedStrings.GetText_SKBR("10155"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10156"), GetLocalisedStrings.GetText_SKBR("10345"), GetLocalisedStrings.GetText_SKBR("10155"), displayMappingName, unit); break;
                case Unit.CurrentMilliampere: _unit = new UnitInstance(UnitGroup.Current, GetLocalisedStrings.GetText_SKBR("10155"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10161"), GetLocalisedStrings.GetText_SKBR("10347"), GetLocalisedStrings.GetText_SKBR("10162"), displayMappingName, unit); break;
                case Unit.CurrentMicroampere: _unit = new UnitInstance(UnitGroup.Current, GetLocalisedStrings.GetText_SKBR("10155"), UnitPrefix.Micro, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10162"), GetLocalisedStrings.GetText_SKBR("10348"), GetLocalisedStrings.GetText_SKBR("10401"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Voltage
                // Volt and millivolt share a first text key and differ in prefix, None versus
                // Milli.
                case Unit.VoltageVolt: _unit = new UnitInstance(UnitGroup.Voltage, GetLocalisedStrings.GetText_SKBR("10156"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10351"), GetLocalisedStrings.GetText_SKBR("10156"), displayMappingName, unit); break;
                case Unit.VoltageMillivolt: _unit = new UnitInstance(UnitGroup.Voltage, GetLocalisedStrings.GetText_SKBR("10156"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10166"), GetLocalisedStrings.GetText_SKBR("10353"), GetLocalisedStrings.GetText_SKBR("10165"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Relation
                // This region is labelled Relation, while the table labels the same units Percent.
                // Regions only fold code in the editor and have no effect on it. Percent and per
                // mille share a first text key, and per mille passes UnitPrefix.Deci.
                case Unit.RelationPercent: _unit = new UnitInstance(UnitGroup.Relation, GetLocalisedStrings.GetText_SKBR("10111"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10119"), GetLocalisedStrings.GetText_SKBR("10363"), GetLocalisedStrings.GetText_SKBR("10111"), displayMappingName, unit); break;
                case Unit.RelationPerMille: _unit = new UnitInstance(UnitGroup.Relation, GetLocalisedStrings.GetText_SKBR("10111"), UnitPrefix.Deci, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10209"), GetLocalisedStrings.GetText_SKBR("10365"), GetLocalisedStrings.GetText_SKBR("10172"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Power
                // Watt, milliwatt and kilowatt share a first text key and pass prefixes None,
                // Milli and Kilo.
                case Unit.PowerWatt: _unit = new UnitInstance(UnitGroup.Power, GetLocalisedStrings.GetText_SKBR("10120"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10207"), GetLocalisedStrings.GetText_SKBR("10371"), GetLocalisedStrings.GetText_SKBR("10120"), displayMappingName, unit); break;
                case Unit.PowerMilliwatt: _unit = new UnitInstance(UnitGroup.Power, GetLocalisedStrings.GetText_SKBR("10120"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10156"), GetLocalisedStrings.GetText_SKBR("10373"), GetLocalisedStrings.GetText_SKBR("10122"), displayMappingName, unit); break;
                case Unit.PowerKilowatt: _unit = new UnitInstance(UnitGroup.Power, GetLocalisedStrings.GetText_SKBR("10120"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10154"), GetLocalisedStrings.GetText_SKBR("10374"), GetLocalisedStrings.GetText_SKBR("10123"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Energy
                // Joule and newton meter both pass UnitPrefix.None on the same first text key, and
                // millinewton meter passes Milli.
                case Unit.EnergyJoule: _unit = new UnitInstance(UnitGroup.Energy, GetLocalisedStrings.GetText_SKBR("10107"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10154"), GetLocalisedStrings.GetText_SKBR("10379"), GetLocalisedStrings.GetText_SKBR("10107"), displayMappingName, unit); break;
                case Unit.EnergyNewtonmeter: _unit = new UnitInstance(UnitGroup.Energy, GetLocalisedStrings.GetText_SKBR("10107"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10115"), GetLocalisedStrings.GetText_SKBR("10378"), GetLocalisedStrings.GetText_SKBR("10114"), displayMappingName, unit); break;
                case Unit.EnergyMillinewtonmeter: _unit = new UnitInstance(UnitGroup.Energy, GetLocalisedStrings.GetText_SKBR("10107"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10209"), GetLocalisedStrings.GetText_SKBR("10384"), GetLocalisedStrings.GetText_SKBR("10119"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Force
                // The newton-based forces share a first text key with prefixes None, Milli and
                // Kilo. Pound-force uses a separate key and no prefix.
                case Unit.ForceNewton: _unit = new UnitInstance(UnitGroup.Force, GetLocalisedStrings.GetText_SKBR("10114"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10109"), GetLocalisedStrings.GetText_SKBR("10397"), GetLocalisedStrings.GetText_SKBR("10114"), displayMappingName, unit); break;
                case Unit.ForceMillinewton: _unit = new UnitInstance(UnitGroup.Force, GetLocalisedStrings.GetText_SKBR("10114"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10115"), GetLocalisedStrings.GetText_SKBR("10399"), GetLocalisedStrings.GetText_SKBR("10119"), displayMappingName, unit); break;
                case Unit.ForceKilonewton: _unit = new UnitInstance(UnitGroup.Force, GetLocalisedStrings.GetText_SKBR("10114"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10121"), GetLocalisedStrings.GetText_SKBR("10396"), GetLocalisedStrings.GetText_SKBR("10138"), displayMappingName, unit); break;
                case Unit.ForcePoundForce: _unit = new UnitInstance(UnitGroup.Force, GetLocalisedStrings.GetText_SKBR("10105"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10122"), GetLocalisedStrings.GetText_SKBR("10400"), GetLocalisedStrings.GetText_SKBR("10105"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Acceleration
                // Meter and millimeter per square second share a first text key and differ in
                // prefix, None versus Milli. Feet per square second uses its own key with None.
                case Unit.AccelerationMeterPerSquareSecond: _unit = new UnitInstance(UnitGroup.Acceleration, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10402"), GetLocalisedStrings.GetText_SKBR("10153"), displayMappingName, unit); break;
                case Unit.AccelerationMillimeterPerSquareSecond: _unit = new UnitInstance(UnitGroup.Acceleration, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10163"), GetLocalisedStrings.GetText_SKBR("10404"), GetLocalisedStrings.GetText_SKBR("10156"), displayMappingName, unit); break;
                case Unit.AccelerationFeetPerSquareSecond: _unit = new UnitInstance(UnitGroup.Acceleration, GetLocalisedStrings.GetText_SKBR("10104"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10153"), GetLocalisedStrings.GetText_SKBR("10403"), GetLocalisedStrings.GetText_SKBR("10107"), displayMappingName, unit); break;
                #endregion

                #region ///Units/AngularAcceleration
                case Unit.AngularAcceleration1PerSquareSecond: _unit = new UnitInstance(UnitGroup.AngularAcceleration, GetLocalisedStrings.GetText_SKBR("10155"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10151"), GetLocalisedStrings.GetText_SKBR("10407"), GetLocalisedStrings.GetText_SKBR("10113"), displayMappingName, unit); break;
                #endregion

                #region ///Units/SpeedsAndFeeds
                // Millimeter and inch per rotation use different first text keys, and both pass
                // UnitPrefix.None.
                case Unit.SpeedsAndFeedsMillimeterPerRotation: _unit = new UnitInstance(UnitGroup.SpeedsAndFeeds, GetLocalisedStrings.GetText_SKBR("10163"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10409"), GetLocalisedStrings.GetText_SKBR("10153"), displayMappingName, unit); break;
                case Unit.SpeedsAndFeedsInchPerRotation: _unit = new UnitInstance(UnitGroup.SpeedsAndFeeds, GetLocalisedStrings.GetText_SKBR("10104"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10159"), GetLocalisedStrings.GetText_SKBR("10411"), GetLocalisedStrings.GetText_SKBR("10209"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Jerk
                case Unit.JerkOnePerCubicSecond: _unit = new UnitInstance(UnitGroup.Jerk, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10161"), GetLocalisedStrings.GetText_SKBR("10412"), GetLocalisedStrings.GetText_SKBR("10167"), displayMappingName, unit); break;
                #endregion

                #region ///Units/Density
                // The metric densities share a first text key and pass prefixes None, Milli, Micro
                // and Kilo in the order listed. Pound per cubic feet uses its own key with None.
                case Unit.DensityKilogramPerCubicmeter: _unit = new UnitInstance(UnitGroup.Density, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10167"), GetLocalisedStrings.GetText_SKBR("10414"), GetLocalisedStrings.GetText_SKBR("10110"), displayMappingName, unit); break;
                case Unit.DensityGramPerCubicCentimeter: _unit = new UnitInstance(UnitGroup.Density, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.Milli, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10156"), GetLocalisedStrings.GetText_SKBR("10415"), GetLocalisedStrings.GetText_SKBR("10171"), displayMappingName, unit); break;
                case Unit.DensityMilligramPerCubicCentimeter: _unit = new UnitInstance(UnitGroup.Density, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.Micro, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10157"), GetLocalisedStrings.GetText_SKBR("10417"), GetLocalisedStrings.GetText_SKBR("10167"), displayMappingName, unit); break;
                case Unit.DensityTonPerCubicmeter: _unit = new UnitInstance(UnitGroup.Density, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10158"), GetLocalisedStrings.GetText_SKBR("10419"), GetLocalisedStrings.GetText_SKBR("10162"), displayMappingName, unit); break;
                case Unit.DensityPoundPerCubicFeet: _unit = new UnitInstance(UnitGroup.Density, GetLocalisedStrings.GetText_SKBR("10119"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10454"), GetLocalisedStrings.GetText_SKBR("10416"), GetLocalisedStrings.GetText_SKBR("10167"), displayMappingName, unit); break;
                #endregion

                #region ///Units/AreaDensity
                // Both area-density cases share the same first and last text keys. Kilogram per
                // square meter passes Kilo and gram per square meter passes None.
                case Unit.AreaDensityKilogramPerSquareMeter: _unit = new UnitInstance(UnitGroup.AreaDensity, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10115"), GetLocalisedStrings.GetText_SKBR("10420"), GetLocalisedStrings.GetText_SKBR("10110"), displayMappingName, unit); break;
                case Unit.AreaDensityGramPerSquareMeter: _unit = new UnitInstance(UnitGroup.AreaDensity, GetLocalisedStrings.GetText_SKBR("10158"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10167"), GetLocalisedStrings.GetText_SKBR("10421"), GetLocalisedStrings.GetText_SKBR("10110"), displayMappingName, unit); break;
                #endregion

                #region ///Units/SurfaceTension
                // The surface-tension cases build their last text argument at call time as "[" +
                // text + "/" + text + "]" instead of passing one key. The joule-per-square-meter
                // case draws its first part from a different key than the two centimeter-based
                // cases below.
                case Unit.SurfaceTensionJoulePerSquareMeter: _unit = new UnitInstance(UnitGroup.SurfaceTension, GetLocalisedStrings.GetText_SKBR("10107"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10158"), GetLocalisedStrings.GetText_SKBR("10422"), "[" + GetLocalisedStrings.GetText_SKBR("10157") + "/" + GetLocalisedStrings.GetText_SKBR("10118") + "]", displayMappingName, unit); break;
                case Unit.SurfaceTensionJoulePerSquareCentimeter: _unit = new UnitInstance(UnitGroup.SurfaceTension, GetLocalisedStrings.GetText_SKBR("10107"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10161"), GetLocalisedStrings.GetText_SKBR("10423"), "[" + GetLocalisedStrings.GetText_SKBR("10158") + "/" + GetLocalisedStrings.GetText_SKBR("10118") + "]", displayMappingName, unit); break;
                // Like the other two surface-tension cases, this one passes UnitPrefix.None, and
                // it builds the same bracketed last text as the case above. Only its fifth and
                // sixth texts differ from that case.
                case Unit.SurfaceTensionMilliJoulePerSquareCentimeter: _unit = new UnitInstance(UnitGroup.SurfaceTension, GetLocalisedStrings.GetText_SKBR("10107"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10114"), GetLocalisedStrings.GetText_SKBR("10424"), "[" + GetLocalisedStrings.GetText_SKBR("10158") + "/" + GetLocalisedStrings.GetText_SKBR("10118") + "]", displayMappingName, unit); break;
                #endregion

                #region ///Units/LinearDensity
                // Kilogram per meter passes Kilo and gram per meter passes None. Both share the
                // same first text key and the same last text key.
                case Unit.LinearDensityKilogramPerMeter: _unit = new UnitInstance(UnitGroup.LinearDensity, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.Kilo, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10118"), GetLocalisedStrings.GetText_SKBR("10425"), GetLocalisedStrings.GetText_SKBR("10107"), displayMappingName, unit); break;
                case Unit.LinearDensityGramPerMeter: _unit = new UnitInstance(UnitGroup.LinearDensity, GetLocalisedStrings.GetText_SKBR("10110"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10210"), GetLocalisedStrings.GetText_SKBR("10426"), GetLocalisedStrings.GetText_SKBR("10107"), displayMappingName, unit); break;
                // The only case that builds its fifth argument from two keys, joining them with
                // "/".
                case Unit.LinearDensityPoundPerFeet: _unit = new UnitInstance(UnitGroup.LinearDensity, GetLocalisedStrings.GetText_SKBR("10120"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10156") + "/" + GetLocalisedStrings.GetText_SKBR("10104"), GetLocalisedStrings.GetText_SKBR("10427"), GetLocalisedStrings.GetText_SKBR("10210"), displayMappingName, unit); break;
                #endregion

                #region ///Units/VolumetricFlowRate
                // Like every unit, the volumetric-flow case has a matching entry in the
                // short-symbol table. Without it, UnitTypeToShortUnit would throw for this unit
                // even though ToIUnit succeeds.
                case Unit.VolumetricFlowRateLiterPerMinute: _unit = new UnitInstance(UnitGroup.VolumetricFlowRate, GetLocalisedStrings.GetText_SKBR("10120"), UnitPrefix.None, decimalPlaces, GetLocalisedStrings.GetText_SKBR("10110"), GetLocalisedStrings.GetText_SKBR("10431"), GetLocalisedStrings.GetText_SKBR("10167"), displayMappingName, unit); break;
                #endregion


                // Reached by any Unit without a case above. The message text comes from
                // GetText_SKBR and serves as a composite format string, with the unit as argument
                // {0}. It is formatted under InvariantCulture, so the result does not depend on
                // the current thread's culture. For an undefined value such as (Unit)9999, the
                // enum formats as its number, 9999. A text with malformed braces makes
                // String.Format throw FormatException in place of the NotSupportedException.
                default:
                    throw new NotSupportedException(String.Format(CultureInfo.InvariantCulture, GetLocalisedStrings.GetText_SKBR("11311"), unit));
            }
            // Every call returns a newly built object and repeats every text lookup; nothing is
            // cached. Two calls for the same unit therefore return distinct instances.
            return _unit;
        }

        /// <summary>
        /// Reverse lookup from a symbol text to its Unit. The text is the dictionary's value, not
        /// its key, so hashing cannot help and every call walks all entries. The JIT does not
        /// inline it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Unit ShortUnitToUnitType(String shortUnit)
        {
            // The comparison is ordinal and ignores case, so "MM" and "mm" match the same entry
            // and culture rules play no part. When several entries hold equal text, such as
            // LengthInch and LengthFractionInch or MassTon and MassShortTon, only the first one
            // the dictionary enumerates is returned. Dictionary documents no enumeration order. A
            // null argument matches nothing, because String.Equals with a StringComparison returns
            // false when the other string is null.
            var kvp = _UnitToShortUnitMapping.Where(i => i.Value.Equals(shortUnit, StringComparison.OrdinalIgnoreCase)).Select(i => i.Key).FirstOrDefault();

            // With no match, FirstOrDefault yields default(Unit), the enum's zero value. The
            // result alone cannot tell a miss apart from a real match on whichever member has that
            // value. For example, text equal to no stored symbol returns (Unit)0.
            return kvp;
        }

        /// <summary>
        /// Forward lookup through the dictionary indexer, which takes a single hash probe. It
        /// returns the text captured when the class was initialised, not the result of a fresh
        /// GetText_SKBR call. The JIT does not inline it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String UnitTypeToShortUnit(Unit unit)
        {
            // A Unit with no table entry, such as an integer cast to Unit, throws
            // KeyNotFoundException rather than returning null. Round trip example:
            // ShortUnitToUnitType(UnitTypeToShortUnit(Unit.LengthFractionInch)) searches for the
            // same text stored for LengthInch, so it may return LengthInch. A unit whose text no
            // other entry matches, ignoring case, comes back unchanged.
            return _UnitToShortUnitMapping[unit];
        }
    }
}
