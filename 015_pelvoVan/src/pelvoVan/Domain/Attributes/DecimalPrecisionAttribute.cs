using System;

namespace pelvoVan.Domain.Attributes
{
    /// <summary>
    /// Precision and scale that a decimal property is stored with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DecimalPrecisionAttribute : Attribute
    {
        public DecimalPrecisionAttribute(byte precision, byte scale)
        {
            Precision = precision;
            Scale = scale;
        }

        public byte Precision { get; }

        public byte Scale { get; }
    }
}
