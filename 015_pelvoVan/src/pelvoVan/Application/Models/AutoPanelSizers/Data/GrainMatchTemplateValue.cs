/*
 * Wraps a grain-match template string that converts implicitly to and from string. Through
 * ISerializable it stores only that string, under the key "Value". The template splits on ':' into
 * pieces, and the second piece splits on spaces into positions.
 */
using System;
using System.Runtime.Serialization;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    [Serializable]
    public class GrainMatchTemplateValue : ISerializable
    {
        public string Value { get; private set; }

        /// <summary>
        /// Valid only when Value has non-whitespace text; the piece check then passes, since
        /// splitting a non-null string gives at least one element.
        /// </summary>
        public bool IsValid => Value != null && !string.IsNullOrWhiteSpace(Value) && GetTemplatePieces() != null && GetTemplatePieces().Length != 0;

        public GrainMatchTemplateValue()
        {
        }

        public GrainMatchTemplateValue(string value)
        {
            Value = value;
        }

        protected GrainMatchTemplateValue(SerializationInfo info, StreamingContext context)
        {
            Value = info.GetString(nameof(Value));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(Value), Value);
        }

        public static implicit operator string(GrainMatchTemplateValue value) => value?.Value;
        public static implicit operator GrainMatchTemplateValue(string value) => new GrainMatchTemplateValue(value);
        public override string ToString() => Value;
        /// <summary>
        /// Trims carriage returns at both ends only when valid; either way the result converts
        /// implicitly into a new instance.
        /// </summary>
        public GrainMatchTemplateValue TrimNewLine() => IsValid ? Value.Trim('\r') : Value;
        public GrainMatchTemplateValue Trim() => IsValid ? Value.Trim() : Value;

        public bool StartsWith(string value, StringComparison comparison = StringComparison.OrdinalIgnoreCase)
        {
            return !string.IsNullOrWhiteSpace(value) && Value.StartsWith(value, comparison);
        }

        public string[] GetTemplatePieces()
        {
            return Value?.Split(':');
        }

        public string[] GetTemplatePositions()
        {
            var templatePieces = GetTemplatePieces();
            // Example: "A:1 2" gives pieces ["A","1 2"] and positions ["1","2"]; fewer than two
            // pieces gives null.
            return templatePieces == null || templatePieces.Length < 2 ? null : templatePieces[1].Split(' ');
        }
    }
}
