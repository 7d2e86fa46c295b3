/*
 * Holds a set of editable label strings, each exposed as a plain get/set property over its own
 * private field, and fills every one with an English default when constructed. Callers read the
 * properties for display text and may overwrite any of them afterward. No setter checks its value,
 * so null or empty text is stored as given.
 */
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Domain.Dtos
{
    public class LocalLanguagePart
    {
        string depth_Language;
        string throughAll_Language;
        string diameter_Language;
        string length_Language;
        string width_Language;
        string slot_Language;
        string positive_Language;
        string opposite_Language;
        string horizontal_Language;
        /// <summary>
        /// The Margin_* fields are string labels like the ones above; the constructor decides what
        /// text each starts with.
        /// </summary>
        string margin_Up;
        string margin_Down;
        string margin_Left;
        string margin_Right;
        string margin_Top;
        string margin_Bottom;

        public string Depth_Language
        {
            get { return depth_Language; }
            set { depth_Language = value; }
        }

        public string ThroughAll_Language
        {
            get { return throughAll_Language; }
            set { throughAll_Language = value; }
        }

        public string Diameter_Language
        {
            get { return diameter_Language; }
            set { diameter_Language = value; }
        }

        public string Length_Language
        {
            get { return length_Language; }
            set { length_Language = value; }
        }

        public string Width_Language
        {
            get { return width_Language; }
            set { width_Language = value; }
        }

        public string Slot_Language
        {
            get { return slot_Language; }
            set { slot_Language = value; }
        }

        public string Positive_Language
        {
            get { return positive_Language; }
            set { positive_Language = value; }
        }

        public string Opposite_Language
        {
            get { return opposite_Language; }
            set { opposite_Language = value; }
        }

        public string Horizontal_Language
        {
            get { return horizontal_Language; }
            set { horizontal_Language = value; }
        }

        public string Margin_Up
        {
            get { return margin_Up; }
            set { margin_Up = value; }
        }

        public string Margin_Down
        {
            get { return margin_Down; }
            set { margin_Down = value; }
        }

        public string Margin_Left
        {
            get { return margin_Left; }
            set { margin_Left = value; }
        }

        public string Margin_Right
        {
            get { return margin_Right; }
            set { margin_Right = value; }
        }

        public string Margin_Top
        {
            get { return margin_Top; }
            set { margin_Top = value; }
        }

        public string Margin_Bottom
        {
            get { return margin_Bottom; }
            set { margin_Bottom = value; }
        }

        /// <summary>
        /// NoInlining tells the JIT never to inline this constructor into its callers; it has no
        /// effect on the values assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LocalLanguagePart()
        {
            // Defaults go through the setters, and since each setter only stores its value, each
            // backing field ends up holding exactly the literal shown.
            Depth_Language = "Depth";
            ThroughAll_Language = "Through All";
            Diameter_Language = "Diameter";
            Length_Language = "Length";
            Width_Language = "Width";
            Slot_Language = "Slot";
            Positive_Language = "Positive";
            Opposite_Language = "Opposite";
            Horizontal_Language = "Horizontal";
            // Margin_Up and Margin_Down copy Depth_Language's value at this moment, so both start
            // as "Depth". Setting Depth_Language later leaves them unchanged, because each
            // property keeps its own field.
            Margin_Up = Depth_Language;
            Margin_Down = Depth_Language;
            // The remaining margins get fixed literals that do not depend on any other property.
            Margin_Left = "Max Depth";
            Margin_Right = "Height";
            Margin_Top = "H Max";
            Margin_Bottom = "Section";
        }
    }
}
