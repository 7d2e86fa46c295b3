namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    using pelvoVan.Application.Enums;
    using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Dimension of an alpha value.
    /// </summary>
    public class DimensionAlpha : IDimensionAlpha
    {
        #region Fields

        private int? _maxExportLength;
        /// <summary>
        /// Both character lists are readonly, created in the constructor and exposed without a
        /// setter. Callers add forbidden characters to the returned list; they never replace it.
        /// </summary>
        private readonly IList<char> _illegalExportChars;
        /// <summary>
        /// The replacement is a string, so it may be longer or shorter than one character and can
        /// change the value's length before truncation.
        /// </summary>
        private string _illegalReplaceChar;
        private string _illegalExportReplaceChar;
        private int? _maxLength;
        private readonly IList<char> _illegalChars;
        private bool _isMandatory;
        #endregion Fields
        #region Properties

        /// <summary>
        /// The maximum convert for exported sring.
        /// </summary>
        public int? MaxExportLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _maxExportLength; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _maxExportLength = value; }
        }

        /// <summary>
        /// The list of illegal characters for an exported string. CSV export only.
        /// </summary>
        public IList<char> IllegalExportChars
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _illegalExportChars; }
        }

        /// <summary>
        /// Gets or sets a <see cref="string"/> the will be used to replace <see cref="IllegalChars"/>.
        /// </summary>
        public string IllegalReplaceChar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _illegalReplaceChar; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _illegalReplaceChar = value; }
        }

        /// <summary>
        /// Gets or sets the <see cref="string"/> the will be used to replace <see cref="IllegalExportChars"/>.
        /// </summary>
        public string IllegalExportReplaceChar
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _illegalExportReplaceChar; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _illegalExportReplaceChar = value; }
        }

        /// <summary>
        /// The maximum length of the value.
        /// </summary>
        public int? MaxLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _maxLength; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _maxLength = value; }
        }

        /// <summary>
        /// The list of illegal characters.
        /// </summary>
        public IList<char> IllegalChars
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _illegalChars; }
        }

        /// <summary>
        /// Determines whether the dimension is mandatory or not.
        /// </summary>
        public bool IsMandatory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isMandatory; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isMandatory = value; }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionAlpha"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DimensionAlpha()
        {
            _illegalExportChars = new List<char>();
            _illegalChars = new List<char>();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Applies the constraints to the value.
        /// </summary>
        /// <param name="value">The value should be changed.</param>
        /// <returns>Returns the value after constraints were applied.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToString(string value)
        {
            // Uses the general limits; ToExportString uses the separate export limits, so one
            // value can pass one set and fail the other.
            return FormatString(value, MaxLength, IllegalChars, IllegalReplaceChar);
        }

        /// <summary>
        /// Applies the export constraints to the value.
        /// </summary>
        /// <param name="value">The value should be changed.</param>
        /// <returns>Returns the value after constraints were applied.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToExportString(string value)
        {
            return FormatString(value, MaxExportLength, IllegalExportChars, IllegalExportReplaceChar);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormatString(string value, int? maxLength, IList<char> illegalChars, string replacementChar)
        {
            // Null and empty are returned unchanged, so null stays null rather than becoming an
            // empty string.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            string result = value;
            foreach (var ill in illegalChars)
            {
                // String.Replace with a null replacement removes the character. Replacement runs
                // before truncation, so the length limit applies to the replaced text. Example:
                // with ';' replaced by "--" and a limit of 3, "a;b" becomes "a--b" and then "a--".
                result = result.Replace(ill.ToString(), replacementChar);
            }

            // A null limit means no limit. A negative limit is not caught here and reaches
            // Substring, which throws.
            if (maxLength == null || result.Length <= maxLength.Value)
            {
                return result;
            }

            return result.Substring(0, maxLength.Value);
        }

        /// <summary>
        /// Validates the value.
        /// </summary>
        /// <param name="value">The value should be validated.</param>
        /// <returns>
        /// Returns a <see cref="ValidationResult"/> instance.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ValidationResult Validate(string value)
        {
            return ValidateInternal(value, MaxLength, IllegalChars);
        }

        /// <summary>
        /// Validates the value for export.
        /// </summary>
        /// <param name="value">The value should be validated.</param>
        /// <returns>Returns a <see cref="ValidationResult"/> instance.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ValidationResult ValidateExport(string value)
        {
            return ValidateInternal(value, MaxExportLength, IllegalExportChars);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ValidationResult ValidateInternal(string value, int? maxLength, IList<char> illegalChars)
        {
            ValidationResult result = new ValidationResult();
            // An empty value is an error only when the dimension is mandatory. Otherwise it falls
            // through and passes both later checks.
            if (string.IsNullOrEmpty(value) && IsMandatory)
            {
                result.Type = ValidationResultType.Error;
                result.Error = Resources.PleaseChooseAValidValue;
            }
            else
            {
                // The null-conditional comparison is false for a null value, so null never fails
                // the length check. Length is measured on the raw value, before any replacement.
                if (maxLength != null && value?.Length > maxLength)
                {
                    result.Type = ValidationResultType.Error;
                    result.Error = string.Format(CultureInfo.CurrentCulture, Resources.ValueShouldBeLessOrEqualToMaximumLength, maxLength);
                }
                else
                {
                    // The loop does not stop at a match, so the message names the last forbidden
                    // character found, in list order. With ';' before ',', "a;b,c" reports ','.
                    foreach (var ill in illegalChars)
                    {
                        if (value?.Contains(ill) == true)
                        {
                            // Forbidden characters give only a warning, since formatting can
                            // replace them; length and mandatory failures are errors.
                            result.Type = ValidationResultType.Warning;
                            result.Error = string.Format(CultureInfo.CurrentCulture, pelvoVan.Application.Resources.ValueIsUsingIllegalCharacter, ill);
                        }
                    }
                }
            }

            return result;
        }

        #endregion Methods
    }
}
