using Newtonsoft.Json;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    /// <summary>
    /// 套料结果
    /// </summary>
    public class NestPath
    {
        /// <summary>
        /// 此次排样 在当前Deck单的ID， 相当于产生的余料和板被使用 都会分别的块
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 目标板切分方案
        /// </summary>
        public List<Segment> Segments { get; set; }

        /// <summary>
        ///在板子的面的横线偏移值
        /// </summary>
        public double offsetX { get; set; }

        /// <summary>
        ///在板子的面的竖线偏移值
        /// </summary>
        public double offsetY { get; set; }

        /// <summary>
        /// 零件处于板件的 变个面 0 1 2 3 
        /// </summary>
        public int idKey { get; set; }

        /// <summary>
        /// Set and read only as a plain integer here; no range or meaning is enforced by this
        /// class.
        /// </summary>
        public int source { get; set; }

        /// <summary>
        /// 零件的旋转 0 90 180 270
        /// </summary>
        public double rotation { get; set; }

        /// <summary>
        /// 切割板的面积
        /// </summary>
        public double area { get; set; }

        /// <summary>
        /// 此次排样对应的打标字符
        /// </summary>
        public string OrginPathStr { get; set; }


        /// <summary>
        /// 指的是排样时指定 被排样的 源排样路径对象
        /// </summary>
        public int bid { get; set; }


        /// <summary>
        /// 指的是在排样时 被指派的板件
        ///  0.0.1 指的是 套的是 余料 0 的第一块
        ///
        ///  其他任意字符串 指的就是 套的是 纯粹物料 
        /// </summary>
        public string upi { get; set; }

    }
}
