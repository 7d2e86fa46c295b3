/*
 * Describes one drilling tool as a serializable settings record: each value sits in a private
 * field behind a plain get and set with no checks or change events, and each DisplayName gives the
 * caption that a bound grid or property view shows for that column.
 */
using System;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// Serializable so the runtime can save and restore a whole instance, its private fields
    /// included.
    /// </summary>
    [Serializable]
    public class BitKnife
    {
        /// <summary>
        /// Fields are reached only through their properties, so serializers that read fields and
        /// binders that read properties see the same values.
        /// </summary>
        private string bitType;
        /// <summary>
        /// 刀具类型
        /// </summary>
        [DisplayName("类型")]
        public string BitType
        {
            get
            {
                return bitType;
            }
            set
            {
                bitType = value;
            }
        }

        private string holeKnifeId;
        /// <summary>
        /// 刀具名称
        /// </summary>
        [DisplayName("刀具号")]
        public string HoleKnifeId
        {
            get
            {
                return holeKnifeId;
            }
            set
            {
                holeKnifeId = value;
            }
        }

        /// <summary>
        /// An int, not a bool, holds the front-face answer, so any whole number can be stored;
        /// nothing here limits it to two values.
        /// </summary>
        private int positive;
        [DisplayName("是否正面配刀")]
        public int isPositive
        {
            get
            {
                return positive;
            }
            set
            {
                positive = value;
            }
        }

        private string knifeCode;
        /// <summary>
        /// 配刀代码 
        /// </summary>
        [DisplayName("配刀代码")]
        public string KnifeCode
        {
            get
            {
                return knifeCode;
            }
            set
            {
                knifeCode = value;
            }
        }

        /// <summary>
        /// Diameter is a float, while the speeds and offsets below are kept as strings.
        /// </summary>
        private float diameter;
        /// <summary>
        /// 刀具直径
        /// </summary>
        [DisplayName("孔刀直径")]
        public float Diameter
        {
            get
            {
                return diameter;
            }
            set
            {
                diameter = value;
            }
        }

        /// <summary>
        /// G-code text for before a tool change; with AfterG it brackets the change, as BitBeforeG
        /// and BitAfterG bracket the drilling itself.
        /// </summary>
        private string beforeG;
        [DisplayName("换刀前G")]
        public string BeforeG
        {
            get
            {
                return beforeG;
            }
            set
            {
                beforeG = value;
            }
        }

        private string afterG;
        [DisplayName("换刀后G")]
        public string AfterG
        {
            get
            {
                return afterG;
            }
            set
            {
                afterG = value;
            }
        }

        private string bitBeforeG;
        /// <summary>
        /// 打孔之前G
        /// </summary>
        [DisplayName("打孔前G")]
        public string BitBeforeG
        {
            get
            {
                return bitBeforeG;
            }
            set
            {
                bitBeforeG = value;
            }
        }

        private string bitAfterG;
        /// <summary>
        /// 打孔之后G
        /// </summary>
        [DisplayName("打孔后G")]
        public string BitAfterG
        {
            get
            {
                return bitAfterG;
            }
            set
            {
                bitAfterG = value;
            }
        }

        /// <summary>
        /// Speeds are stored as text, so no unit or number format is checked on set; a caller that
        /// needs a number must parse it and deal with text that does not parse.
        /// </summary>
        private string feedRate;
        [DisplayName("进给速度")]
        public string FeedRate
        {
            get
            {
                return feedRate;
            }
            set
            {
                feedRate = value;
            }
        }

        private string retractionSpeed;
        /// <summary>
        /// 退刀速度
        /// </summary>
        [DisplayName("退刀速度")]
        public string RetractionSpeed
        {
            get
            {
                return retractionSpeed;
            }
            set
            {
                retractionSpeed = value;
            }
        }

        private string zSpeed;
        [DisplayName("Z进给速度")]
        public string ZSpeed
        {
            get
            {
                return zSpeed;
            }
            set
            {
                zSpeed = value;
            }
        }

        /// <summary>
        /// X and Y drill offsets are text as well, unparsed until something reads them.
        /// </summary>
        private string offsetBitXValue;
        /// <summary>
        /// 钻头偏移量 
        /// </summary>
        [DisplayName("钻头X偏移量")]
        public string OffsetBitXValue
        {
            get
            {
                return offsetBitXValue;
            }
            set
            {
                offsetBitXValue = value;
            }
        }

        private string offsetBitYValue;
        [DisplayName("钻头Y偏移量")]
        public string OffsetBitYValue
        {
            get
            {
                return offsetBitYValue;
            }
            set
            {
                offsetBitYValue = value;
            }
        }

        /// <summary>
        /// Leaves every field at its default, strings null and numbers zero, so a new knife has no
        /// type, id or code until they are set.
        /// </summary>
        public BitKnife() : base()
        {
        }
    }
}
