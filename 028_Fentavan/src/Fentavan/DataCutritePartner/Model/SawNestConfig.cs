using Fentavan.DataCutritePartner.RectUtil.Model;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// The saw radius, margin and loop count are held per instance, like BatchName; setting a value
    /// on one instance does not change any other.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 开料配置类
    /// </summary>
    public class SawNestConfig
    {
        /// <summary>
        /// Defaults apply until this instance assigns a new value: radius 8, margin 0, five
        /// iterations.
        /// </summary>
        private decimal _sawRadius = 8M; //默认8mm
        private float _margin = 0F;
        private int _loopCount = 5;

        /// <summary>
        /// 按孔径
        /// </summary>
        public decimal sawRadius { get => _sawRadius; set => _sawRadius = value; }

        /// <summary>
        /// 余量
        /// </summary>
        public float Margin { get => _margin; set => _margin = value; }

        /// <summary>
        /// 循环次数 默认 5次
        /// </summary>
        public int LoopCount { get => _loopCount; set => _loopCount = value; }

        /// <summary>
        /// 批次名
        /// </summary>
        public string BatchName { get; set; }
    }

    /// <summary>
    /// A node in the cut tree: each result may hold child results produced by splitting its block,
    /// forming a recursive structure.
    /// </summary>
    public class SawTreeBlockResult
    {
        /// <summary>
        /// isNeedChangeDirect below has only a getter and no initializer, so it always reads false.
        /// </summary>
        public Fentavan.DataCutritePartner.Enums.CutDirectStyle cutDirectStyle { get; set; }

        /// <summary>
        /// 坐标系 横坐标值
        /// </summary>

        public PointF Postition { get; set; }
        /// <summary>
        /// 代表横向切
        /// </summary>
        public bool isNeedChangeDirect { get; }
        /// <summary>
        /// 横坐标值
        /// </summary>
        public decimal HorizontalValue { get; set; }
        /// <summary>
        ///  纵坐标值
        /// </summary>
        public decimal VerticalValue { get; set; }

        /// <summary>
        /// 横纵坐标 编号
        /// </summary>
        public string Rect_Index { get; set; }

        /// <summary>
        /// 板块尺寸信息
        /// </summary>
        public BolckSize bolckSize { get; set; }

        /// <summary>
        /// 切割分离的结果
        /// </summary>
        public List<SawTreeBlockResult> sawTreeBlockResults { get; set; }

        /// <summary>
        ///分离的板块 都是小板块
        /// </summary>
        public bool isAllSmall { get; set; }



        /// <summary>
        /// 小锯片 重复开料
        /// </summary>
        public bool isReCut { get; set; }

        /// <summary>
        /// The height the node takes in a stack of rows; row layouts are ranked by the sum of it
        /// (the height they fill), as column layouts are by their widths.
        /// </summary>
        internal decimal StackHeight()
        {
            return VerticalValue;
        }



    }

}
