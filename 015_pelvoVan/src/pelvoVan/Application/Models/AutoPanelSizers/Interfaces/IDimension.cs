using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Constraints;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

namespace pelvoVan.Application.Models.AutoPanelSizers.Interfaces
{
    /// <summary>
    /// Base interface describing the dimensions of an item
    /// </summary>
    public interface IDimensionBase
    {
        /// <summary>
        /// Length
        /// </summary>
        IDimensionUnitSystem Length { get; }

        /// <summary>
        /// Thickness
        /// </summary>
        IDimensionUnitSystem Thickness { get; }

        /// <summary>
        /// Quantity
        /// </summary>
        IDimensionNumeric Quantity { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting a Width
    /// </summary>
    public interface IDimensionBoard : IDimensionBase
    {
        /// <summary>
        /// Width
        /// </summary>
        IDimensionUnitSystem Width { get; }

        /// <summary>
        /// Cost
        /// </summary>
        IDimensionNumeric Cost { get; }

        /// <summary>
        /// Material Code
        /// </summary>
        IDimensionAlpha MaterialCode { get; }

        /// <summary>
        /// Board Code
        /// </summary>
        IDimensionAlpha BoardCode { get; }

        /// <summary>
        /// Density
        /// </summary>
        IDimensionUnitSystem Density { get; }

        /// <summary>
        /// Description
        /// </summary>
        IDimensionAlpha Description { get; }

        /// <summary>
        /// Supplier
        /// </summary>
        IDimensionAlpha Supplier { get; }

        /// <summary>
        /// Decor
        /// </summary>
        IDimensionAlpha Decor { get; }

        /// <summary>
        /// Available
        /// </summary>
        IDimensionUnitSystem Available { get; }

        /// <summary>
        /// Allocated
        /// </summary>
        IDimensionUnitSystem Allocated { get; }

        /// <summary>
        /// No Of Storage Minimum
        /// </summary>
        IDimensionUnitSystem NoOfStorageMinimum { get; }

        /// <summary>
        /// Total Boards Area
        /// </summary>
        IDimensionUnitSystem TotalArea { get; }

        /// <summary>
        /// Texture Length
        /// </summary>
        IDimensionUnitSystem TextureLength { get; }

        /// <summary>
        /// Texture Width
        /// </summary>
        IDimensionUnitSystem TextureWidth { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting a process parameter
    /// </summary>
    public interface IDimensionBookHeightProcessParameter : IDimensionBase
    {
        /// <summary>
        /// MaximumSawBladeProjectionDeduction
        /// </summary>
        IDimensionUnitSystem MaximumSawBladeProjectionDeduction { get; }

        /// <summary>
        /// MaximumBookHeight
        /// </summary>
        IDimensionUnitSystem MaximumBookHeight { get; }

        /// <summary>
        /// LimitedBookHeight
        /// </summary>
        IDimensionUnitSystem LimitedBookHeight { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting an edgeband
    /// </summary>
    public interface IDimensionEdgeband : IDimensionBase
    {
        ///<summary>
        /// Height
        /// </summary>
        IDimensionUnitSystem Height { get; }

        /// <summary>
        /// InventoryLength
        /// </summary>
        IDimensionUnitSystem InventoryLength { get; set; }

        /// <summary>
        /// Cost
        /// </summary>
        IDimensionNumeric Cost { get; }

        /// <summary>
        /// Material Code
        /// </summary>
        IDimensionAlpha MaterialCode { get; }

        /// <summary>
        /// Edgeband Code
        /// </summary>
        IDimensionAlpha EdgebandCode { get; }

        /// <summary>
        /// Description
        /// </summary>
        IDimensionAlpha Description { get; }

        /// <summary>
        /// Supplier
        /// </summary>
        IDimensionAlpha Supplier { get; }

        /// <summary>
        /// Decor
        /// </summary>
        IDimensionAlpha Decor { get; }

        /// <summary>
        /// Texture Length
        /// </summary>
        IDimensionUnitSystem TextureLength { get; }

        /// <summary>
        /// Texture Width
        /// </summary>
        IDimensionUnitSystem TextureWidth { get; }
    }

    /// <summary>
    /// Interface supporting a machine parameter
    /// </summary>
    public interface IDimensionMachineParameter
    {
        /// <summary>
        /// Machine parameter
        /// </summary>
        IDimensionUnitSystem Parameter { get; }
    }

    /// <summary>
    /// Interface describing a numeric dimension
    /// </summary>
    public interface IDimensionNumeric
    {
        /// <summary>
        /// Get minimum value
        /// </summary>
        double? MinValue { get; }

        /// <summary>
        /// Get maximum value
        /// </summary>
        double? MaxValue { get; }

        /// <summary>
        /// Unit
        /// </summary>
        IUnit Unit { get; }

        /// <summary>
        /// Format
        /// </summary>
        string Format { get; }

        /// <summary>
        /// Formats a double value using this dimension's Format and the given provider. When
        /// withShortUnit is true, the short unit name is appended to the text. Callers that only
        /// want the bare number for parsing back should leave withShortUnit false, because a unit
        /// suffix would not be parsable as a number. The formatting rules match the int and decimal
        /// overloads, so the same value should give the same text whichever numeric type is passed
        /// in.
        /// </summary>
        string ToString(double value, IFormatProvider formatProvider, bool withShortUnit = false);

        /// <summary>
        /// Decimal overload of the formatting method, kept apart from the double overload so
        /// monetary or exact values such as Cost are not routed through double and picking up
        /// binary rounding before they are shown. It honours the same Format, provider and
        /// withShortUnit rules as the other overloads, so switching a caller between overloads
        /// should not change the visible text for values that both types can hold exactly.
        /// </summary>
        string ToString(decimal value, IFormatProvider formatProvider, bool withShortUnit = false);

        /// <summary>
        /// To string
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="formatProvider">Format provider</param>
        /// <param name="withShortUnit">Display the unit with the dimension</param>
        string ToString(int value, IFormatProvider formatProvider, bool withShortUnit = false);

        /// <summary>
        /// Get/set if value is mandatory
        /// </summary>
        bool IsMandatory { get; set; }

        /// <summary>
        /// Validate a double value against this dimension
        /// </summary>
        ValidationResult Validate(double? value);

        /// <summary>
        /// Validate a decimal value against this dimension
        /// </summary>
        ValidationResult Validate(decimal? value);

        /// <summary>
        /// Validate an integer value against this dimension
        /// </summary>
        ValidationResult Validate(int? value);
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting an Offcut
    /// </summary>
    public interface IDimensionOffcut : IDimensionBase
    {
        /// <summary>
        /// Width
        /// </summary>
        IDimensionUnitSystem Width { get; }

        /// <summary>
        /// Cost
        /// </summary>
        IDimensionNumeric Cost { get; }

        /// <summary>
        /// Material Code
        /// </summary>
        IDimensionAlpha MaterialCode { get; }

        /// <summary>
        /// Board Code
        /// </summary>
        IDimensionAlpha BoardCode { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting a Offcut process parameter
    /// </summary>
    public interface IDimensionOffcutProcessParameter : IDimensionBase
    {
        /// <summary>
        /// OffcutMinimumLength
        /// </summary>
        IDimensionUnitSystem OffcutMinimumLength { get; }

        /// <summary>
        /// OffcutMinimumWidth
        /// </summary>
        IDimensionUnitSystem OffcutMinimumWidth { get; }

        /// <summary>
        /// OffcutMinimumArea
        /// </summary>
        IDimensionUnitSystem OffcutMinimumArea { get; }

        /// <summary>
        /// Offcut value
        /// </summary>
        IDimensionUnitSystem OffcutValue { get; }

        /// <summary>
        /// LargeOffcutMinimumLength
        /// </summary>
        IDimensionUnitSystem LargeOffcutMinimumLength { get; }

        /// <summary>
        /// LargeOffcutMinimumWidth
        /// </summary>
        IDimensionUnitSystem LargeOffcutMinimumWidth { get; }

        /// <summary>
        /// LargeOffcutMinimumArea
        /// </summary>
        IDimensionUnitSystem LargeOffcutMinimumArea { get; }

        /// <summary>
        /// Large offcut value
        /// </summary>
        IDimensionUnitSystem LargeOffcutValue { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting a A Part
    /// </summary>
    public interface IDimensionPart : IDimensionBase
    {
        /// <summary>
        /// Width
        /// </summary>
        IDimensionUnitSystem Width { get; }

        /// <summary>
        /// Material Code
        /// </summary>
        IDimensionAlpha MaterialCode { get; }

        /// <summary>
        /// Edgeband Thickness
        /// </summary>
        IDimensionUnitSystem EdgeThickness
        {
            // EdgeThickness is the only settable dimension on a part, so a caller may swap it
            // after the constraint set is built. Any code that cached the previous dimension, or
            // validated values against it, holds the old limits until it reads the property again.
            // Replacing it with null leaves the part without an edge thickness dimension, and
            // callers that format or validate through it would then fail.
            get; set;
        }
    }

    /// <summary>
    /// Interface supporting a process parameter
    /// </summary>
    public interface IDimensionProcessParameter
    {
        /// <summary>
        /// ToothFeed
        /// </summary>
        IDimensionUnitSystem ToothFeed { get; }

        /// <summary>
        /// ToothFeedMaxBookHeight
        /// </summary>
        IDimensionUnitSystem ToothFeedMaxBookHeight { get; }

        /// <summary>
        /// SawCarriageSpeed
        /// </summary>
        IDimensionUnitSystem SawCarriageSpeed { get; }

        /// <summary>
        /// CuttingSpeed
        /// </summary>
        IDimensionUnitSystem CuttingSpeed { get; }

        /// <summary>
        /// Usable projection of the saw blade
        /// </summary>
        IDimensionUnitSystem SawBladeProjection { get; }
    }

    /// <summary>
    /// Interface supporting a Saw blade
    /// </summary>
    public interface IDimensionSawBlade
    {
        /// <summary>
        /// DiameterReferencePoint
        /// </summary>
        IDimensionUnitSystem DiameterReferencePoint { get; }

        /// <summary>
        /// Real Cutting Width
        /// </summary>
        IDimensionUnitSystem RealCuttingWidth { get; }

        /// <summary>
        /// Limit / Cut Length
        /// </summary>
        IDimensionUnitSystem LimitCutLength { get; }

        /// <summary>
        /// Limit / Cut Volume
        /// </summary>
        IDimensionUnitSystem LimitCutVolume { get; }

        /// <summary>
        /// Saw Blade Code
        /// </summary>
        IDimensionAlpha SawBladeCode { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        IDimensionAlpha Description { get; }

        /// <summary>
        /// Supplier
        /// </summary>
        IDimensionAlpha Supplier { get; }

        /// <summary>
        /// Decor
        /// </summary>
        IDimensionAlpha Decor { get; }
    }

    /// <summary>
    /// Interface supporting a Saw Blade Type
    /// </summary>
    public interface IDimensionSawBladeType
    {
        /// <summary>
        /// Diameter Max
        /// </summary>
        IDimensionUnitSystem DiameterMax { get; }

        /// <summary>
        /// Cutting Width
        /// </summary>
        IDimensionUnitSystem CuttingWidth { get; }

        /// <summary>
        /// Blade Thickness
        /// </summary>
        IDimensionUnitSystem BladeThickness { get; }

        /// <summary>
        /// Rotational Speed Max
        /// </summary>
        IDimensionUnitSystem RotationalSpeedMax { get; }

        /// <summary>
        /// Interface dimension in
        /// </summary>
        IDimensionUnitSystem InterfaceDimensionIn { get; }

        /// <summary>
        /// Saw Blade Type Code
        /// </summary>
        IDimensionAlpha SawBladeTypeCode { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        IDimensionAlpha Description { get; }

        /// <summary>
        /// Supplier
        /// </summary>
        IDimensionAlpha Supplier { get; }

        /// <summary>
        /// Decor
        /// </summary>
        IDimensionAlpha Decor { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting a TensionTrim process parameter
    /// </summary>
    public interface IDimensionTensionTrimProcessParameter : IDimensionBase
    {
        /// <summary>
        /// WidthIncludingSawBladeThickness
        /// </summary>
        IDimensionUnitSystem WidthIncludingSawBladeThickness { get; }

        /// <summary>
        /// MinimumDistanceBetweenTensionTrims
        /// </summary>
        IDimensionUnitSystem MinimumDistanceBetweenTensionTrims { get; }

        /// <summary>
        /// MinimumCuttingLength
        /// </summary>
        IDimensionUnitSystem MinimumCuttingLength { get; }

        /// <summary>
        /// SlotWidth
        /// </summary>
        IDimensionUnitSystem SlotWidth { get; }

        /// <summary>
        /// DistanceOfSlotFromEdge
        /// </summary>
        IDimensionUnitSystem DistanceOfSlotFromEdge { get; }

        /// <summary>
        /// LengthOfTheMiddleBridge
        /// </summary>
        IDimensionUnitSystem LengthOfTheMiddleBridge { get; }
    }

    /// <summary>
    /// Extended interface for <see cref="IDimensionBase"/> supporting a TrimCut process parameter
    /// </summary>
    public interface IDimensionTrimCutProcessParameter : IDimensionBase
    {
        /// <summary>
        /// MinimumTrimCut
        /// </summary>
        IDimensionUnitSystem MinimumTrimCut { get; }

        /// <summary>
        /// MinimumTrimRecutInFront
        /// </summary>
        IDimensionUnitSystem MinimumTrimRecutInFront { get; }

        /// <summary>
        /// MinimumTrimRecutBehind
        /// </summary>
        IDimensionUnitSystem MinimumTrimRecutBehind { get; }
    }

    /// <summary>
    /// Interface describing a dimension with unit system
    /// </summary>
    public interface IDimensionUnitSystem
    {
        /// <summary>
        /// Dimension in meter unit system
        /// </summary>
        IDimensionNumeric Metric { get; }

        /// <summary>
        /// Dimension in imperial unit system
        /// </summary>
        IDimensionNumeric Imperial { get; }

        /// <summary>
        /// Get dimension for specified unit system
        /// </summary>
        /// <param name="unitSystem">Unit system</param>
        /// <returns>Dimension</returns>
        IDimensionNumeric GetDimension(UnitSystem unitSystem);

        /// <summary>
        /// Convert a value from one unit system to another
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="fromUnitSystem">From unit system</param>
        /// <param name="toUnitSystem">To unit system</param>
        /// <returns>Converted value</returns>
        double Convert(double value, UnitSystem fromUnitSystem, UnitSystem toUnitSystem);

        /// <summary>
        /// Convert to string
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="fromUnitSystem">From unit system</param>
        /// <param name="toUnitSystem">To unit system</param>
        /// <param name="formatProvider">Format provider</param>
        /// <param name="withShortUnit">Display the unit with the dimension</param>
        /// <returns>Converted string</returns>
        string ToString(
            double value, UnitSystem fromUnitSystem,
            UnitSystem toUnitSystem, IFormatProvider formatProvider, bool withShortUnit = false);
    }

    /// <summary>
    /// Interface describing all dimension as properties
    /// </summary>
    public interface IPropertyConstraints
    {
        /// <summary>
        /// Part properties
        /// </summary>
        IDimensionPart Part { get; }

        /// <summary>
        /// Board/core properties
        /// </summary>
        IDimensionBoard Board { get; }

        /// <summary>
        /// Offcut properties
        /// </summary>
        IDimensionOffcut Offcut { get; }

        /// <summary>
        /// Edgeband properties
        /// </summary>
        IDimensionEdgeband Edgeband { get; }

        /// <summary>
        /// Saw blade type properties
        /// </summary>
        IDimensionSawBladeType SawBladeType { get; }

        /// <summary>
        /// Saw blade properties
        /// </summary>
        IDimensionSawBlade SawBlade { get; }

        /// <summary>
        /// Cutting parameter properties
        /// </summary>
        IDimensionProcessParameter ProcessParameter { get; }

        /// <summary>
        /// Cutting parameter "Offcuts" properties
        /// </summary>
        IDimensionOffcutProcessParameter OffcutProcessParameter { get; }

        /// <summary>
        /// Cutting parameter "Book height" properties
        /// </summary>
        IDimensionBookHeightProcessParameter BookHeightProcessParameter { get; }

        /// <summary>
        /// Cutting parameter "Trim cuts" properties
        /// </summary>
        IDimensionTrimCutProcessParameter TrimCutProcessParameter { get; }

        /// <summary>
        /// Cutting parameter "Tension trims" properties
        /// </summary>
        IDimensionTensionTrimProcessParameter TensionTrimProcessParameter { get; }

        /// <summary>
        /// Machine parameter properties
        /// </summary>
        IDimensionMachineParameter MachineParameter { get; }

        /// <summary>
        /// Area machine parameter properties
        /// </summary>
        IDimensionMachineParameter AreaMachineParameter { get; }
    }

    /// <summary>
    /// Interface describing a unit
    /// </summary>
    public interface IUnit : ICloneable, IEquatable<IUnit>
    {
        /// <summary>
        /// Group to which belong the unit
        /// </summary>
        UnitGroup Group { get; }

        /// <summary>
        /// Unit base. Prefix will be prepending before the base
        /// </summary>
        string Base { get; }

        /// <summary>
        /// Unit prefix
        /// </summary>
        UnitPrefix Prefix { get; }

        /// <summary>
        /// Unit decimal places
        /// </summary>
        int? DecimalPlaces { get; }

        /// <summary>
        /// Longname of the unit
        /// It is the base name prefixed by the prefix if any
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Name used when binding unit in order to display specifics units through the display system mapping.
        /// Most of the time DisplayMappingName is equal to the base name but some exception may occur.
        /// </summary>
        string DisplayMappingName { get; }

        /// <summary>
        /// Indicate if the fraction saisie button is visible
        /// </summary>
        /// <value>True if visible</value>
        bool FractionButtonVisible { get; }

        /// <summary>
        /// Get the short name
        /// It's the base name suffixed with the base unit short name
        /// </summary>
        /// <param name="provider">Format provider</param>
        /// <returns>Name with unit shortname</returns>
        string ToShortName(IFormatProvider provider);

        /// <summary>
        /// Get the long name
        /// It's the name suffixed with the base unti longname
        /// </summary>
        /// <param name="provider">Format provider</param>
        /// <returns>Name with unit longname</returns>
        string ToLongName(IFormatProvider provider);

        /// <summary>
        /// Get a value with unit appended
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="provider">Format provider</param>
        /// <param name="fixedPointPrecision">Whether to use the unit fixed point precision</param>
        /// <returns>Value with unit appended</returns>
        string ToValueString(double value, IFormatProvider provider, bool fixedPointPrecision = false);

        /// <summary>
        /// Get a value with unit appended
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="provider">Format provider</param>
        /// <param name="fixedPointPrecision">Whether to use the unit fixed point precision</param>
        /// <returns>Value with unit appended</returns>
        string ToValueString(decimal value, IFormatProvider provider, bool fixedPointPrecision = false);

        /// <summary>
        /// To value string
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="format">Format</param>
        /// <param name="provider">Format provider</param>
        /// <returns>Formatted value</returns>
        string ToValueString(IConvertible value, string format, IFormatProvider provider);

        /// <summary>
        /// Parse a string to a double according to unit culture format informations
        /// </summary>
        /// <param name="text">String</param>
        /// <param name="provider">Format provider</param>
        /// <returns>Double</returns>
        double ToDouble(string text, IFormatProvider provider);

        /// <summary>
        /// Parse a string to a decimal according to unit culture format informations
        /// </summary>
        /// <param name="text">String</param>
        /// <param name="provider">Format provider</param>
        /// <returns>Decimal</returns>
        decimal ToDecimal(string text, IFormatProvider provider);

        /// <summary>
        /// Validate a string an is parsable into a double/decimal according to unit culture format information
        /// </summary>
        /// <param name="text">String</param>
        /// <param name="provider">Format provider</param>
        bool ValidateString(string text, IFormatProvider provider);

        /// <summary>
        /// Clone the unit with a different number of decimal
        /// </summary>
        /// <param name="decimalPlaces">new number of decimals</param>
        /// <returns>a unit with a different number of decimals</returns>
        IUnit CloneWithDifferentDecimalPlaces(int? decimalPlaces);

        /// <summary>
        /// convert the fromValue from the current unit to the aim unit
        /// </summary>
        /// <param name="toUnit">the destination unit</param>
        /// <returns>the converted value</returns>
        double CustomConvertTo(double fromValue, IUnit toUnit);

        /// <summary>
        /// convert the fromValue from the fromUnit to the current unit
        /// </summary>
        /// <returns>the converted value</returns>
        double CustomConvertFrom(double fromValue, IUnit fromUnit);
    }

    /// <summary>
    /// Interface describing an unit converter
    /// </summary>
    public interface IUnitConverter
    {
        /// <summary>
        /// Current unit system
        /// </summary>
        UnitSystem CurrentUnitSystem { get; }

        /// <summary>
        /// Convert a value from a reference unit to the desired display unit
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="referenceUnit">Reference unit</param>
        /// <returns>Converted value</returns>
        double ConvertToDisplay(double value, Unit referenceUnit);

        /// <summary>
        /// To display
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="referenceUnit">Reference unit</param>
        /// <param name="referenceDecimalPlaces">Reference decimal placs</param>
        /// <param name="formatProvider">Format provider</param>
        /// <returns>Converted value</returns>
        string ConvertToDisplay(double value, Unit referenceUnit, int? referenceDecimalPlaces, IFormatProvider formatProvider);

        /// <summary>
        /// Convert from display to reference unit
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="referenceUnit">Reference unit</param>
        /// <returns>Converted value</returns>
        double ConvertFromDisplay(double value, Unit referenceUnit);

        /// <summary>
        /// Get the display unit for the specified reference unit
        /// </summary>
        /// <param name="referenceUnit">Reference unit</param>
        /// <returns>Display unit</returns>
        string GetDisplayUnit(Unit referenceUnit, IFormatProvider formatProvider);
    }

    /// <summary>
    /// Interface describing a unit manager
    /// It defines a current unit system and holds a list of unit systems that can be displayed/edited
    /// Interface to implement when extending the unit manager
    /// </summary>
    public interface IUnitManager
    {
        /// <summary>
        /// Current unit system
        /// </summary>
        IUnitSystem CurrentSystem { get; }

        /// <summary>
        /// Get the list of available unit systems
        /// </summary>
        IEnumerable<IUnitSystem> AvailableSystems { get; }

        /// <summary>
        /// Event raised when system unit changed for the current thread
        /// </summary>
        event EventHandler<UnitSystemChangedEventArgs> SystemChanged;

        /// <summary>
        /// Switch unit system for the current thread
        /// </summary>
        /// <param name="unitSystem">Unit system</param>
        void SwitchUnitSystem(IUnitSystem unitSystem);
    }

    /// <summary>
    /// Interface describing a unit system
    /// List every available unit to display/edit
    /// </summary>
    public interface IUnitSystem
    {
        /// <summary>
        /// Short name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Culture display name
        /// </summary>
        /// <param name="culture">Culture</param>
        /// <returns>Display name</returns>
        string DisplayName(System.Globalization.CultureInfo culture);

        /// <summary>
        /// Get display unit for the specified unit
        /// </summary>
        /// <param name="unit">Unit</param>
        /// <returns>Display unit (may be the same unit for resulting for example of the convention for thickness measures etc...)</returns>
        IUnit GetDisplayUnit(IUnit unit, string mappingName = null);
    }
}
