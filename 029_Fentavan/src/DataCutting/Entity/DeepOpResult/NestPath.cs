using System.Collections.Generic;

namespace DataCutting.Entity.DeepOpResult
{
    /// <summary>
    /// Fentavan.Opti 对象映射实体
    /// </summary>
    public class NestPath
    {
        /// <summary>
        /// Record key for this path. It is stored separately from idKey, source and bid, so a
        /// change to one does not affect the others. Offsets, rotation and area are plain doubles
        /// and are never checked or derived here, so they keep whatever values the optimization
        /// result supplies.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 图形点集
        /// </summary>
        public List<Segment> Segments { get; set; }
        /// <summary>
        /// x偏移
        /// </summary>
        public double offsetX { get; set; }
        /// <summary>
        /// y偏移
        /// </summary>
        public double offsetY { get; set; }
        /// <summary>
        /// id Key
        /// </summary>
        public int idKey { get; set; }
        /// <summary>
        /// 已经使用的零件id
        /// </summary>
        public int source { get; set; }
        /// <summary>
        /// 图形旋转角度
        /// </summary>
        public double rotation { get; set; }
        /// <summary>
        /// 图形面积
        /// </summary>
        public double area { get; set; }
        /// <summary>
        /// 未经处理的路径字符串
        /// </summary>
        public string OrginPathStr { get; set; }
        /// <summary>
        /// 零件id
        /// </summary>
        public int bid { get; set; }
        /// <summary>
        /// 图形名称+id
        /// </summary>
        public string upi { get; set; }
    }
}
