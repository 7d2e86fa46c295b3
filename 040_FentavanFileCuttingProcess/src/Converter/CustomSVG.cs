/*
 * Subclasses the Svg library's document so that X, Y and Overflow read back whatever a caller
 * assigns, while every assignment pins the base document's copies to 0, 0 and Hidden. Getters read
 * only the private fields.
 */
using Svg;
namespace Fentavan.FileCuttingProcess.Converter
{
    public class CustomSVG : SvgDocument
    {
        private SvgUnit x;
        private SvgUnit y;
        private SvgOverflow overflow;
        public override SvgUnit X
        {
            get
            {
                return this.x;
            }
            set
            {
                base.X = 0.0f;
                this.x = value;
            }
        }
        public override SvgUnit Y
        {
            get
            {
                return this.y;
            }
            set
            {
                base.Y = 0.0f;
                this.y = value;
            }
        }
        public override SvgOverflow Overflow
        {
            get
            {
                return this.overflow;
            }
            set
            {
                // The base value is forced first and the requested value is kept only here, so the
                // base never holds a caller's overflow.
                base.Overflow = SvgOverflow.Hidden;
                this.overflow = value;
            }
        }
    }
}
