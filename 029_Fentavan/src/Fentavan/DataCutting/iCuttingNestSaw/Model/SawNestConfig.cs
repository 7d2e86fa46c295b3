using System;
using NestingLibPort.Model;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// Serialization stores only instance state. The saw radius, margin and loop count are saved and
    /// restored with an instance.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 锯切排版配置 用于行列套裁
    /// </summary>
    public class SawNestConfig
    {
        /// <summary>
        /// Held per instance. Setting sawRadius on one instance does not change any other.
        /// </summary>
        decimal sawRadiusValue = 8;
        /// <summary>
        /// 锯片直径
        /// </summary>
        public decimal sawRadius
        {
            // Reads per-instance state.
            get { return sawRadiusValue; }
            set { sawRadiusValue = value; }
        }

        /// <summary>
        /// Also held per instance. Zero means no X/Y margin is applied by default.
        /// </summary>
        float marginValue = 0;
        /// <summary>
        /// X Y Margin
        /// </summary>
        public float Margin
        {
            get { return marginValue; }
            set { marginValue = value; }
        }


        /// <summary>
        /// Held per instance. Defaults to five optimisation rounds until this instance sets another
        /// value.
        /// </summary>
        int loopCountValue = 5;
        /// <summary>
        /// 最终选择优化次数
        /// </summary>
        public int LoopCount
        {
            get { return loopCountValue; }
            set { loopCountValue = value; }
        }
        /// <summary>
        /// 排版批次名称
        /// </summary>
        public string BatchName { get; set; }
        /// <summary>
        /// 可回收料
        /// </summary>
        public bool ReducibleTrims { get; set; }

        /// <summary>
        /// 余料可用最小长度
        /// </summary>
        public decimal MinLengthUsableOffcuts { get; set; }
        /// <summary>
        /// 余料可用最小宽度
        /// </summary>
        public decimal MinWidthUsableOffcuts { get; set; }
        /// <summary>
        /// 余料可用最小面积
        /// </summary>
        public decimal MinAreaUsableOffcuts { get; set; }


        /// <summary>
        /// No default is set, so this holds the enum's zero value until assigned.
        /// </summary>
        public CutOptimizeWay CutOptimizeWay { get; set; }

        /// <summary>
        /// 优化横整纵不整时是否重切
        /// </summary>
        public decimal MinRemainWidthRecut { get; set; }

        /// <summary>
        /// 是否强制横切优化CutOptimizeWay
        /// </summary>
        public bool ForceHorizonCut { get; set; }
    }
}
