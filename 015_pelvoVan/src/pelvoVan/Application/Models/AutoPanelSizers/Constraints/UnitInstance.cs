using pelvoVan.Application.Enums;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using pelvoVan.Application.Models.AutoPanelSizers.Constraints;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    /// <summary>
    /// Equality compares Name, Base, DecimalPlaces, DisplayMappingName, Group and Prefix with
    /// ordinal string comparison. The short name, long name and enum value never take part, so
    /// units that differ only in those are equal.
    /// </summary>
    [Serializable]
    internal class UnitInstance : IUnit, ICloneable, IEquatable<IUnit>
    {
        /// <summary>
        /// Gets the enumeration conversion of this unit.
        /// </summary>
        internal Unit? UnitEnum {[MethodImpl(MethodImplOptions.NoInlining)] get { return this._UnitEnum; } }

        /// <summary>
        /// The units group.
        /// </summary>
        public UnitGroup Group { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        /// <summary>
        /// The units base, IF the units base does not exist in its own right.
        /// </summary>
        /// <remarks>
        /// For example, imperial 'foot', with SI base 'meter'.
        /// </remarks>
        public string Base { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        /// <summary>
        /// The natural prefix of this unit.
        /// </summary>
        /// <remarks>
        /// For example, 'mega' in 'megabyte'.
        /// </remarks>
        public UnitPrefix Prefix { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        /// <summary>
        /// The decimal places this unit represents.
        /// </summary>
        public int? DecimalPlaces { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

        /// <summary>
        /// The internal name of this unit.
        /// </summary>
        /// <remarks>
        /// For example "kilonewton".
        /// </remarks>
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] get { return this._Name; } }

        /// <summary>
        /// Readonly and assigned only in the constructors. The hash code depends on this name,
        /// DecimalPlaces and DisplayMappingName, so it can only change through their non-public
        /// setters.
        /// </summary>
        private readonly string _Name;
        /// <summary>
        /// The short name of this unit.
        /// </summary>
        /// <remarks>
        /// For example "kN".
        /// </remarks>
        private readonly string _ShortName;
        /// <summary>
        /// The long name of this unit.
        /// </summary>
        /// <remarks>
        /// For example "kilonewton".
        /// </remarks>
        private readonly string _LongName;

        /// <summary>
        /// The enumeration value of this unit, if any.
        /// </summary>
        private readonly Unit? _UnitEnum;

        /// <summary>
        /// An optional name to map to the display of this unit, 
        /// allowing a unit to be used in multiple ways when displayed.
        /// </summary>
        public string DisplayMappingName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
       
        /// <summary>
        /// Gets a value indicating if the fraction button is visible in the UI.
        /// </summary>
        public virtual bool FractionButtonVisible { [MethodImpl(MethodImplOptions.NoInlining)] get { return false; } }

        /// <summary>
        /// Initializes a new instance of the UnitInstance class.
        /// </summary>
        /// <param name="group">The units group.</param>
        /// <param name="baseName">The base units name.</param>
        /// <param name="prefix">The units prefix.</param>
        /// <param name="decimalPlaces">The units decimal places.</param>
        /// <param name="name">The internal units name.</param>
        /// <param name="shortName">The short units name.</param>
        /// <param name="longName">The long units name.</param>
        /// <param name="displayMappingName">The display mapping unit name.</param>
        /// <param name="unitEnum">The units enumeration value.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnitInstance(UnitGroup group, string baseName, UnitPrefix prefix, int? decimalPlaces, string name, string shortName, string longName, string displayMappingName,  Unit? unitEnum)
        {
            this.Group = group;
            this.Base = baseName;
            this.Prefix = prefix;
            this.DecimalPlaces = decimalPlaces;
            this._Name = name;
            this._ShortName = shortName;
            this._LongName = longName;
            this.DisplayMappingName = displayMappingName;
            this._UnitEnum = unitEnum;
        }

        /// <summary>
        /// Initializes a new instance of the UnitInstance class.
        /// </summary>
        /// <param name="unit">The unit to clone.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnitInstance(UnitInstance unit)
        {
            this.Base = unit.Base;
            this.DecimalPlaces = unit.DecimalPlaces;
            this.DisplayMappingName = unit.DisplayMappingName;
            this.Group = unit.Group;
            this.Prefix = unit.Prefix;
            this.DecimalPlaces = unit.DecimalPlaces;
            this._Name = unit.Name;
            this._ShortName = unit._ShortName;
            this._LongName = unit._LongName;
            this.DisplayMappingName = unit.DisplayMappingName;
            this._UnitEnum = unit._UnitEnum;
        }

        /// <summary>
        /// Returns the short name, or symbol, of this unit.
        /// </summary>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <returns>The short name of this unit.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToShortName(IFormatProvider provider)
        {
            // The provider is not used, so the symbol is the same for every culture.
            return this._ShortName;
        }

        /// <summary>
        /// Returns the long name of this unit.
        /// </summary>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <returns>The long name of this unit.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToLongName(IFormatProvider provider)
        {
            // The provider is not used, so the long name is the same for every culture.
            return this._LongName;
        }

        /// <summary>
        /// Converts a unit value to a string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <param name="fixedPointPrecision">Fixed point precision, eg. 1.00 rather than 1</param>
        /// <returns>A string representation of the value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToValueString(double value, IFormatProvider provider, bool fixedPointPrecision = false)
        {
            // With no decimal places set, the value uses the provider's general format and is not
            // rounded.
            if (this.DecimalPlaces == null)
            {
                return value.ToString(provider);
            }
            // Zero or negative places round to a whole number with the "0" format, which has no
            // group separators.
            if (this.DecimalPlaces.Value <= 0)
            {
                return value.ToString("0", provider);
            }
            // With two places the format is "#,##0.##", or "#,##0.00" for fixed precision. Under
            // comma grouping and point decimals, 1234.5 shows as "1,234.5" or "1,234.50", and
            // 1.006 rounds to "1.01".
            string fmt = "#,##0." + string.Empty.PadRight(this.DecimalPlaces.Value, fixedPointPrecision ? '0' : '#');
            return value.ToString(fmt, provider);
        }

        /// <summary>
        /// Converts a unit value to a string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <returns>A string representation of the value.</returns>
        /// <param name="fixedPointPrecision">Fixed point precision, eg. 1.00 rather than 1</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string ToValueString(decimal value, IFormatProvider provider, bool fixedPointPrecision = false)
        {
            if (this.DecimalPlaces == null)
            {
                // Unlike the double overload, this path ignores the provider and defers to
                // Converters.
                return Converters.ToString(value);
            }
            if (this.DecimalPlaces.Value <= 0)
            {
                return value.ToString("0", provider);
            }
            string fmt = "#,##0." + string.Empty.PadRight(this.DecimalPlaces.Value, fixedPointPrecision ? '0' : '#');
            return value.ToString(fmt, provider);
        }

        /// <summary>
        /// Converts a unit value to a string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="format">Format specification</param>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToValueString(IConvertible value, string format, IFormatProvider provider)
        {
            return UnitInstance.ToValueStringInternal(value, format, provider, this);
        }

        /// <summary>
        /// Converts a unit value to a string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="format">Format specification</param>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <param name="unit">The unit to convert.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ToValueStringInternal(IConvertible value, string format, IFormatProvider provider, IUnit unit)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // The double is used only by the blank-format and no-token branches. The token
            // branches pass the original IConvertible on.
            double valueDbl;
            try
            {
                valueDbl = value.ToDouble(provider);
            }
            catch
            {
                // If the value's own conversion throws, Converters gets a second try. If that also
                // fails, the value's plain text is returned, unformatted and without a unit name.
                try
                {
                    valueDbl = Converters.ToDouble(value);
                }
                catch
                {
                    return value.ToString(provider);
                }
            }

            if (string.IsNullOrWhiteSpace(format))
            {
                // A null, empty or whitespace format uses the unit's own DecimalPlaces formatting.
                // Whitespace in the format is kept as a suffix, and a null format appends nothing.
                return unit.ToValueString(valueDbl, provider) + format;
            }
            // Tokens are tried in this order, and only the first kind found is handled, at its
            // last occurrence. Text before the token becomes the number format, and text after it
            // is appended verbatim.
            const string shortNameToken = "{shortname}";
            const string longNameToken = "{longname}";
            const string ampmToken = ":am/pm";
            int index;

            // shortname
            index = format.LastIndexOf(shortNameToken, StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                string before = format.Substring(0, index);
                string after = format.Substring(index + shortNameToken.Length);

                // An empty prefix becomes "G" so the nested call formats with the general numeric
                // format rather than the unit's DecimalPlaces formatting.
                if (string.IsNullOrEmpty(before))
                {
                    before = "G";
                }

                // For a UnitInstance this re-enters ToValueStringInternal with the prefix as the
                // format. So "N2{shortname}" formats the number as "N2" and then appends the
                // symbol, and an earlier token in the prefix is handled by that nested call.
                return unit.ToValueString(value, before, provider) + unit.ToShortName(provider) + after;
            }

            // longname
            index = format.LastIndexOf(longNameToken, StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                string before = format.Substring(0, index);
                string after = format.Substring(index + longNameToken.Length);

                if (string.IsNullOrEmpty(before))
                {
                    before = "G";
                }

                return unit.ToValueString(value, before, provider) + unit.ToLongName(provider) + after;
            }

            // ampm
            index = format.LastIndexOf(ampmToken, StringComparison.OrdinalIgnoreCase);
            if (index >= 0)
            {
                string before = format.Substring(0, index);
                string after = format.Substring(index + ampmToken.Length);

                if (string.IsNullOrEmpty(before))
                {
                    before = "G";
                }

                // The ":am/pm" token is put back literally after the formatted number and is not
                // interpreted here.
                return unit.ToValueString(value, before, provider) + ampmToken + after;
            }

            // no token
            return valueDbl.ToString(format, provider);
        }

        /// <summary>
        /// Converts a single value to a double, given it is a Unit of this group.
        /// </summary>
        /// <param name="text">Text to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the specified text, text must NOT be null.</param>
        /// <returns>The value as a double.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual double ToDouble(string text, IFormatProvider provider)
        {
            // The provider is ignored, so the parsing rules come from Converters.
            return Converters.ToDouble(text);
        }

        /// <summary>
        /// Converts a single value to a decimal, given it is a Unit of this group.
        /// </summary>
        /// <param name="text">Text to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the specified text, text must NOT be null.</param>
        /// <returns>The value as a decimal.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual decimal ToDecimal(string text, IFormatProvider provider)
        {
            return Converters.ToDecimal(text);
        }

        /// <summary>
        /// Validates a double value string.
        /// </summary>
        /// <param name="text">Text to validate.</param>
        /// <param name="provider">An object that supplies information about the specified text.</param>
        /// <returns>True if the string is valid to convert, false otherwise.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ValidateString(string text, IFormatProvider provider)
        {
            // Valid whenever Converters can produce a double; the provider is not consulted.
            return Converters.TryTo<double>(text) != null;
        }

        /// <summary>
        /// Clones this unit instance with a different number of decimal places.
        /// </summary>
        /// <param name="decimalPlaces">The number of decimal places to set.</param>
        /// <returns>A new unit instance will a different number of decimal places than the original.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual IUnit CloneWithDifferentDecimalPlaces(int? decimalPlaces)
        {
            // The object initializer runs after the copy constructor, so the given DecimalPlaces
            // replaces the copied one, and null is allowed.
            return new UnitInstance(this) { DecimalPlaces = decimalPlaces };
        }

        /// <summary>
        /// Converts a value of this unit to a value of another unit.
        /// </summary>
        /// <param name="fromValue">The value to convert.</param>
        /// <param name="toUnit">The unit to convert value into.</param>
        /// <returns>The converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double CustomConvertTo(double fromValue, IUnit toUnit)
        {
            // Both directions go through UnitConverter.ConvertTo. Only the argument order differs:
            // this unit is the source here and the target in CustomConvertFrom.
            return UnitConverter.ConvertTo(fromValue, this, toUnit);
        }

        /// <summary>
        /// Converts a value of a unit of this unit group, in a different unit, to a value of this unit.
        /// </summary>
        /// <param name="fromValue">The value to convert.</param>
        /// <param name="fromUnit">The unit to convert value from.</param>
        /// <returns>The converted value.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double CustomConvertFrom(double fromValue, IUnit fromUnit)
        {
            return UnitConverter.ConvertTo(fromValue, fromUnit, this);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        object ICloneable.Clone()
        {
            return new UnitInstance(this);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(IUnit other)
        {
            if (other == null)
            {
                return false;
            }

            // Ordinal comparisons, so names that differ only in case are different units.
            if (!string.Equals(this.Name, other.Name, StringComparison.Ordinal))
            {
                return false;
            }

            if (!string.Equals(this.Base, other.Base, StringComparison.Ordinal))
            {
                return false;
            }

            if (this.DecimalPlaces != other.DecimalPlaces)
            {
                return false;
            }

            if (!string.Equals(this.DisplayMappingName, other.DisplayMappingName, StringComparison.Ordinal))
            {
                return false;
            }

            if (this.Group != other.Group)
            {
                return false;
            }

            if (this.Prefix != other.Prefix)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        /// <param name="obj">The object to compare with the current object. </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Equals(object obj)
        {
            // Only a UnitInstance or subclass can be equal through this overload. Another IUnit
            // implementation with matching members is equal through Equals(IUnit) but not here.
            var unit = obj as UnitInstance;
            if (unit == null)
            {
                return false;
            }

            return this.Equals((IUnit)unit);
        }


        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int GetHashCode()
        {
            // ToString contains Name, DecimalPlaces and DisplayMappingName, all of which Equals
            // requires to match, so equal units always hash equally. Units that differ only in
            // Base, Group or Prefix share a hash.
            return this.ToString().GetHashCode();
        }

        /// <summary>
        /// Returns the name of this unit.
        /// </summary>
        /// <returns>The name of this unit.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            var sb = new StringBuilder(this.Name);
            if (this.DecimalPlaces != null)
            {
                // Invariant culture keeps this text, and therefore the hash code, the same under
                // every culture.
                sb.AppendFormat(CultureInfo.InvariantCulture, " (decimal form, .{0})", this.DecimalPlaces.Value);
            }

            if (this.DisplayMappingName != null)
            {
                sb.AppendFormat(CultureInfo.InvariantCulture, " (maps to '{0}' for display)", this.DisplayMappingName);
            }

            return sb.ToString();
        }
    }
}
