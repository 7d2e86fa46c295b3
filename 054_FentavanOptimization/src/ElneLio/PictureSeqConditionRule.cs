/*
 * Plain data holder that pairs a sequence number with a condition rule string.
 */
namespace Fentavan.Optimization.ElneLio
{
    public class PictureSeqConditionRule
    {
        public int Seq { get; set; }
        public string ConditionRule { get; set; }
    }
}
