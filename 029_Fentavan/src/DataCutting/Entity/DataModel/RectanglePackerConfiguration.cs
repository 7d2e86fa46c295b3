namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// Settings that decide how a free rectangle is split after a part is placed into it.
    /// </summary>
    public class RectanglePackerConfiguration
    {
        /// <summary>
        /// 如果填充的新零件的长大于等于它填充进去后的矩形，是否直接根据最长边来分割矩形
        /// </summary>
        public bool SplitRectangleByMaxEdge { get; set; }

        /// <summary>
        ///填充的新零件的面积小于父矩形的面积，但父矩形面积 / 填充的零件面积 大于这个值，
        /// 则剩余面积的矩形长宽比这个零件大
        /// </summary>
        public float AreaDiffIsBigRate { get; set; }
    }
}
