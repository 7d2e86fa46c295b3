/*
 * A node of a cutting layout tree: size, text, an optional cut direction, child nodes, cut counts
 * and remnant data.
 */
using System.Collections.Generic;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class RecurReturns
    {
        public RecurReturns()
        {
        }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Nullable, so null means that no direction was set.
        /// </summary>
        public Fentavan.DataCutritePartner.Enums.CutDirectStyle? CutDirect { get; set; }

        /// <summary>
        /// The constructor creates neither this list nor Remnants, so code that walks the tree must
        /// allow for null.
        /// </summary>
        public List<RecurReturns> ChildNode { get; set; }

        public string OriginalStr { get; set; }

        public bool Horizonize { get; set; }

        public int VerticalCutCount { get; set; }

        public int HorizontalCutCount { get; set; }

        public int RecutCount { get; set; }

        public bool IsReman { get; set; }

        public List<Remnant> Remnants { get; set; }

        /// <summary> 数据结构是否已经旋转 </summary>
        public bool HasRotated { get; set; }
    }
}
