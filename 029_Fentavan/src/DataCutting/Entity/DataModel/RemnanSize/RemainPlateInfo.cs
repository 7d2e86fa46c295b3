/*
 * Holds one leftover plate's material name, size, thickness, area, X/Y position and order name as
 * a plain settable record with no logic of its own.
 */
namespace DataCutting.Entity.DataModel.RemnanSize
{
    /// <summary>
    /// 余料板件数据模型
    /// </summary>
    public class RemainPlateInfo
    {
        public int ID { get; set; }
        public string MatName { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Thick { get; set; }
        public float Area { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public string BlackInfoText { get; set; }
        /// <summary>
        /// 原材料订单名称
        /// </summary>
        public string OriginalOrderName { get; set; }
        /// <summary>
        /// Every new instance runs InitializeModelDefaultValue before any setter is used.
        /// </summary>
        public RemainPlateInfo()
        {
            this.InitializeModelDefaultValue();
        }
    }
}
