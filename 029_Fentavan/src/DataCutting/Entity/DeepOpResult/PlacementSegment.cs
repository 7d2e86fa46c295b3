namespace DataCutting.Entity.DeepOpResult
{
    /// <summary>
    /// 切割线
    /// </summary>
   public class PlacementSegment
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
       /// <summary>
       /// X0
       /// </summary>
       public double x { get; set; }
       /// <summary>
       /// x1
       /// </summary>
       public double y { get; set; }
    }
}
