/*
 * Describes one rectangle to nest: its size, value, count and rotation, flags for swapped width
 * and height and for offcut stock, a material name, an outline path and a bar code; marked
 * serializable so whole instances can be serialized.
 */
using Fentavan.DataSign;
using NestingLibPort.Data;

namespace NestingLibPort.Model
{
    [System.Serializable]
    public class RectangleSize
    {
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public double Value { get; set; }
        public int Count { get; set; }
        public double rotation { get; set; }
        /// <summary>
        /// X,Y
        /// </summary>
        public bool isExChangeWH { get; set; }
        /// <summary>
        /// 是否是边角料
        /// </summary>
        public bool isRenamant { get; set; }
        /// <summary>
        /// (板材名称+Width+Height)
        /// </summary>
        public string matName { get; set; }
        /// <summary>
        /// Path
        /// </summary>
        public NestPath path { get; set; }
        public string barCode { get; set; }
    }
}
