/*
 * Describes one numeric input with optional lower and upper bounds, a unit, a format pattern and a
 * mandatory flag. The ToString overloads build the format pattern and leave the actual text to
 * Unit.ToValueString. The decimal and int Validate overloads convert their value to double and
 * hand it to the double version, so all three apply the same rules and messages. Error messages
 * show the broken bound through ToString, without the unit suffix.
 */
using System;
using System.Globalization;
using System.ComponentModel.DataAnnotations;

using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionNumeric : IDimensionNumeric
    {

        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }

        public IUnit Unit { get; set; }

        public string Format { get; set; }

        public bool IsMandatory { get; set; }

        public string ToString(double value, IFormatProvider formatProvider, bool withShortUnit = false)
        {
            // With withShortUnit set, a quoted {0} placeholder is appended for Unit.ToValueString
            // to use. For example, Format "0.00" becomes "0.00 '{0}'".
            string format = withShortUnit ? Format + " '{0}'" : Format;
            return Unit.ToValueString(value, format, formatProvider);
        }
        public string ToString(decimal value, IFormatProvider formatProvider, bool withShortUnit = false)
        {
            string format = withShortUnit ? Format + " '{0}'" : Format;
            return Unit.ToValueString(value, format, formatProvider);
        }
        public string ToString(int value, IFormatProvider formatProvider, bool withShortUnit = false)
        {
            string format = withShortUnit ? Format + " '{0}'" : Format;
            return Unit.ToValueString(value, format, formatProvider);
        }

        public ValidationResult Validate(double? value)
        {
            var result = new ValidationResult();

            // A null value that is not mandatory falls into the else branch. There, the lifted <
            // and > comparisons with null are false, so no error is set.
            if (!value.HasValue && IsMandatory)
            {
                result.Type = ValidationResultType.Error;
                result.Error = "The value is mandatory";
            }
            else
            {
                // The minimum is checked before the maximum, and only the first bound broken is
                // reported. For example, with MinValue 10 and value 5, the error quotes 10
                // formatted in the current culture.
                if (MinValue != null && value < MinValue)
                {
                    result.Type = ValidationResultType.Error;
                    result.Error = string.Format(CultureInfo.CurrentCulture, "Value shouldn't be less than {0} ", ToString(MinValue.Value, CultureInfo.CurrentCulture));
                }
                else if (MaxValue != null && value > MaxValue)
                {
                    result.Type = ValidationResultType.Error;
                    result.Error = string.Format(CultureInfo.CurrentCulture, "Value shouldn't be greater than {0} ", ToString(MaxValue.Value, CultureInfo.CurrentCulture));
                }
            }

            return result;
        }
        public ValidationResult Validate(decimal? value)
        {
            // Null is passed on as a null double, so the mandatory rule works exactly as in the
            // double overload.
            if (value == null) return Validate((double?)null);
            return Validate(Convert.ToDouble(value, CultureInfo.CurrentCulture));
        }
        public ValidationResult Validate(int? value)
        {
            if (value == null) return Validate((double?)null);
            return Validate(Convert.ToDouble(value, CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// As an explicit implementation, this is reached only through an IDimensionNumeric
        /// reference, and it throws NotSupportedException instead of validating.
        /// </summary>
        System.ComponentModel.DataAnnotations.ValidationResult IDimensionNumeric.Validate(double? value)
        {
            throw new NotSupportedException();
        }

        System.ComponentModel.DataAnnotations.ValidationResult IDimensionNumeric.Validate(decimal? value)
        {
            throw new NotSupportedException();
        }

        System.ComponentModel.DataAnnotations.ValidationResult IDimensionNumeric.Validate(int? value)
        {
            throw new NotSupportedException();
        }
    }
}
