/*
 * One row of a two-pass cut table: a threshold, the first-pass depth and the through-cut depth,
 * each with its grid caption.
 */
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public class CutDepthData
    {

        [DisplayName("序号")]
        public string Id { get; set; }

        [DisplayName("二次切割阈值")]
        public float Rohmasse_Z_MaxValue { get; set; }
        [DisplayName("第一次切割厚度")]
        public float FirstCutDepth { get; set; }

        [DisplayName("第二次切割（切透）厚度")]
        public float SecondCutDepth { get; set; }

    }
}
