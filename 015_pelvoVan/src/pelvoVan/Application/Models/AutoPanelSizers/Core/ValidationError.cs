namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    using pelvoVan.Application.Enums;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A class containing a validation <see cref="ErrorType"/> with an reason <see cref="ErrorMessage"/>.
    /// </summary>
    /// <seealso cref="IEquatable{T}" />
    public class ValidationError : IEquatable<ValidationError>
    {
        #region Fields

        /// <summary>
        /// Both fields are mutable and feed Equals. Changing one after the error sits in a
        /// collection changes how it compares there.
        /// </summary>
        private string _errorMessage;
        private ErrorType _errorType;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationError"/> class.
        /// </summary>
        /// <param name="errorType">The <see cref="ErrorType"/> which has occurred.</param>
        /// <param name="errorMessage">The error's message.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ValidationError(ErrorType errorType, string errorMessage)
        {
            // Order does not matter: both setters only store the value, and neither argument is
            // checked for null.
            ErrorMessage = errorMessage;
            ErrorType = errorType;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The error's message.
        /// </summary>
        public string ErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _errorMessage; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _errorMessage = value; }
        }

        /// <summary>
        /// The <see cref="ErrorType"/> which has occurred.
        /// </summary>
        public ErrorType ErrorType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _errorType; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _errorType = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Indicates whether the current <see cref="ValidationError"/> is equal to another <see cref="ValidationError"/>.
        /// </summary>
        /// <param name="other">A <see cref="ValidationError"/> to compare with this <see cref="ValidationError"/>.</param>
        /// <returns>Returns <see langword="true"/> if the <see cref="ErrorType"/> and <see cref="ErrorMessage"/> are equal, and <see langword="false"/>
        /// otherwise.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Equals(ValidationError other)
        {
            // Two errors match only on the same type and the same message. string.Equals is
            // ordinal and case-sensitive, two null messages count as equal, and a null other is
            // never equal.
            return other != null && ErrorType == other.ErrorType && string.Equals(ErrorMessage, other.ErrorMessage);
        }

        #endregion Methods
    }
}
