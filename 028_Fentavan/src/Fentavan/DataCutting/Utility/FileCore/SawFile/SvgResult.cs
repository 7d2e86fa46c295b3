/*
 * Pairs an SVG document with a waste ratio through plain get/set properties over private fields;
 * nothing is computed or checked, so either may stay unset.
 */
using Svg;
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class SvgResult
    {
        private SvgDocument document;
        private float wastRatio;
        public SvgDocument Document
        {
            get
            {
                return this.document;
            }
            set
            {
                this.document = value;
            }
        }
        public float WastRatio
        {
            get
            {
                return this.wastRatio;
            }
            set
            {
                this.wastRatio = value;
            }
        }
    }
}
