/*
 * Holds one result in explicit backing fields: a PointF named Size, an SVG group, a depth range,
 * and flags for recut and remnant.
 */
using System.Drawing;
using Svg;
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class RecurReturn
    {
        private PointF sizeValue;
        private SvgGroup svgDocumentValue;
        private int minDepthValue;
        private int maxDepthValue;
        private bool isRecutValue;
        private bool isRemantValue;
        public PointF Size
        {
            get
            {
                return this.sizeValue;
            }
            set
            {
                this.sizeValue = value;
            }
        }
        /// <summary>
        /// Holds an SvgGroup, not a whole document, whatever its name says; it is null until
        /// assigned.
        /// </summary>
        public SvgGroup SvgDocument
        {
            get
            {
                return this.svgDocumentValue;
            }
            set
            {
                this.svgDocumentValue = value;
            }
        }
        public int minDepth
        {
            get
            {
                return this.minDepthValue;
            }
            set
            {
                this.minDepthValue = value;
            }
        }
        public int maxDepth
        {
            get
            {
                return this.maxDepthValue;
            }
            set
            {
                this.maxDepthValue = value;
            }
        }
        public bool isRecut
        {
            get
            {
                return this.isRecutValue;
            }
            set
            {
                this.isRecutValue = value;
            }
        }
        public bool isRemant
        {
            get
            {
                return this.isRemantValue;
            }
            set
            {
                this.isRemantValue = value;
            }
        }
        /// <summary>
        /// minDepth starts at int.MaxValue, so any real depth is smaller than it; maxDepth stays 0.
        /// An object whose depths were never set reads minDepth greater than maxDepth, so check for
        /// that before using the range.
        /// </summary>
        public RecurReturn()
        {
            this.minDepthValue = int.MaxValue;
        }
    }
}
