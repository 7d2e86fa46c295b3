/*
 * Holds one knife's settings as a property bag: each property reads and writes its own private
 * field, and only KnifeType changes the value it stores. Views that read properties through
 * TypeDescriptor show the DisplayName captions instead of the property names. Speeds, offsets and
 * the G texts are strings kept exactly as given, with no parsing or range check. Diameter is the
 * one float and isPositive the one int.
 */
using System;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// With [Serializable], field-based serializers such as the runtime's binary formatter store
    /// and restore the private fields directly, so on such a round trip knifeType comes back as
    /// stored without passing through its setter.
    /// </summary>
    [Serializable]
    public class KnifeInfo
    {
        /// <summary>
        /// 刀具类型
        /// </summary>
        private string knifeType;
        [DisplayName("类型")]
        public string KnifeType
        {
            get
            {
                // Returns null until the property is first assigned, because the constructor sets
                // nothing; after any assignment through the setter it is "F", "M" or "H".
                return knifeType;
            }
            // The comparison is ordinal and case sensitive, so "F" and "M" are kept but "f", "m",
            // "", null or "X" all become "H"; only values written through this setter are
            // normalised this way.
            set
            {
                if (value == "F")
                {
                    knifeType = "F";
                }
                else if (value == "M")
                {
                    knifeType = "M";
                }
                else
                {
                    knifeType = "H";
                }
            }
        }

        private string knifeId;
        [DisplayName("刀具号")]
        public string KnifeId
        {
            get
            {
                return knifeId;
            }
            set
            {
                knifeId = value;
            }
        }

        /// <summary>
        /// Any integer is stored as given; nothing here limits isPositive to 0 or 1.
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

        private float diameter;
        /// <summary>
        /// 刀具直径
        /// </summary>
        [DisplayName("钻刀直径")]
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

        private string workBeforeG;
        /// <summary>
        /// 加工之前G
        /// </summary>
        [DisplayName("加工前G")]
        public string WorkBeforeG
        {
            get
            {
                return workBeforeG;
            }
            set
            {
                workBeforeG = value;
            }
        }

        private string workAfterG;
        /// <summary>
        /// 加工之后G
        /// </summary>
        [DisplayName("加工后G")]
        public string WorkAfterG
        {
            get
            {
                return workAfterG;
            }
            set
            {
                workAfterG = value;
            }
        }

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
        /// Both offsets are plain text; nothing here converts or checks them, so code that needs
        /// numbers must parse them itself and handle text that is not a number.
        /// </summary>
        private string offsetKnifeXValue;
        /// <summary>
        /// 偏移量 
        /// </summary>
        [DisplayName("刀X偏移量")]
        public string OffsetKnifeXValue
        {
            get
            {
                return offsetKnifeXValue;
            }
            set
            {
                offsetKnifeXValue = value;
            }
        }

        private string offsetKnifeYValue;
        [DisplayName("刀Y偏移量")]
        public string OffsetKnifeYValue
        {
            get
            {
                return offsetKnifeYValue;
            }
            set
            {
                offsetKnifeYValue = value;
            }
        }

        /// <summary>
        /// The explicit base() is object's constructor and no field is set, so strings start null,
        /// Diameter and isPositive at 0, and KnifeType reads null.
        /// </summary>
        public KnifeInfo() : base()
        {
        }
    }
}
