/*
 * Holds an identified contour's bounding start and end points, plus a used flag and a source
 * index; every coordinate setter rounds its value to two decimal places before storing it, so
 * stored points stay at 0.01 precision.
 */
using System;

namespace NestingLibPort.Model
{
    [Serializable]
    public class ContourInfo
    {
        public ContourInfo()
        {
        }
        /// <summary> ID标识符 </summary>
        public string ID { get; set; }
        /// <summary> 外包轮廓起始点X坐标 </summary>
        public float PointStart_X
        {
            get
            {
                return _PointStart_X;
            }

            set
            {
                // The float widens to double, is rounded to two places with midpoint-to-even
                // rounding, and narrows back, so 3.14159 becomes 3.14.
                _PointStart_X = Convert.ToSingle(Math.Round(value, 2));
            }
        }
        /// <summary>
        /// Holds the already-rounded value; writing this field directly skips the rounding.
        /// </summary>
        float _PointStart_X;
        /// <summary> 外包轮廓起始点Y坐标 </summary>
        public float PointStart_Y
        {
            get
            {
                return _PointStart_Y;
            }

            set
            {
                _PointStart_Y = Convert.ToSingle(Math.Round(value, 2));
            }
        }
        float _PointStart_Y;
        /// <summary> 外包轮廓结尾点X坐标 </summary>
        public float PointEnd_X
        {
            get
            {
                return _PointEnd_X;
            }

            set
            {
                _PointEnd_X = Convert.ToSingle(Math.Round(value, 2));
            }
        }
        float _PointEnd_X;
        /// <summary> 外包轮廓结尾点Y坐标 </summary>
        public float PointEnd_Y
        {
            get
            {
                return _PointEnd_Y;
            }
            set
            {
                // The same rounding as the other three coordinates keeps start and end points
                // comparable at equal precision.
                _PointEnd_Y = Convert.ToSingle(Math.Round(value, 2));
            }
        }
        float _PointEnd_Y;
        public bool IsUsed { get; set; }
        /// <summary>
        /// 当前零件在源零件集合中的索引
        /// 用于导出成功后删除本零件
        /// </summary>
        public int Index { get; set; }

    }
}
