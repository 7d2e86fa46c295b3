using System.ComponentModel;

namespace Fentavan.DataCutting.Application.Contracts
{
    /// <summary>
    /// Saw and machine settings used when planning panel cuts. The class holds only settable
    /// properties and enforces no ranges or relations between them: a zero or negative length, trim
    /// or percentage is stored as given. The properties are virtual, so a mapping or proxy layer
    /// can override them. Most carry DisplayName attributes whose text supplies the labels. IsRobin
    /// has no DisplayName, so anything that builds labels from these attributes finds none for it
    /// and must fall back to the property name. Offcut limits come in two sets, one for manual mode
    /// (MinLengthUsableOffcuts and the following properties) and one for automatic mode (the
    /// *AutomaticOffcuts properties). A reader has to pick the set that matches the mode, because
    /// nothing here links them. WasteSSAndRCS and WasteCCS are ints, while the other measurements
    /// are decimal.
    /// </summary>
    public class MachineParameterSettingDto
    {
        /// <summary>
        /// Saw参数代码 Saw参数代码
        /// </summary>
        [DisplayName("Saw参数代码")]
        public virtual string SawParameterCode { get; set; }

        /// <summary>
        /// Saw参数名称 Saw参数名称
        /// </summary>
        [DisplayName("Saw参数名称")]
        public virtual string SawParameterName { get; set; }

        /// <summary>
        /// 机器类型 机器类型
        /// </summary>
        [DisplayName("机器类型")]
        public virtual string MachineType { get; set; }

        /// <summary>
        /// 锯片厚度  
        /// </summary>
        [DisplayName("锯片厚度")]
        public virtual decimal RipCut { get; set; }

        /// <summary>
        /// 最大切割长度  
        /// </summary>
        [DisplayName("最大切割长度")]
        public virtual decimal MaxCuttingLength { get; set; }

        /// <summary>
        /// 最大的程序围栏行程  
        /// </summary>
        [DisplayName("最大的程序围栏行程")]
        public virtual decimal MaxTravelProgramFence { get; set; }

        /// <summary>
        /// 自动出料  
        /// </summary>
        [DisplayName("自动出料")]
        public virtual bool AutomaticOutfeed { get; set; }

        /// <summary>
        /// 最大锯切长度  
        /// </summary>
        [DisplayName("最大锯切长度")]
        public virtual decimal MaxCuttingLengthRipSaw { get; set; }

        /// <summary>
        /// 最大切割长度横切锯  
        /// </summary>
        [DisplayName("最大切割长度横切锯")]
        public virtual decimal MaxCuttingLengthCrossCutSaw { get; set; }

        /// <summary>
        /// 可用余料的最小长度  
        /// </summary>
        [DisplayName("可用余料的最小长度")]
        public virtual decimal MinLengthUsableOffcuts { get; set; }

        /// <summary>
        /// 可用余料的最小宽度  
        /// </summary>
        [DisplayName("可用余料的最小宽度")]
        public virtual decimal MinWidthUsableOffcuts { get; set; }

        /// <summary>
        /// 可用余料最小平方数  
        /// </summary>
        [DisplayName("可用余料最小平方数")]
        public virtual decimal MinAreaUsableOffcuts { get; set; }

        /// <summary>
        /// 可用余料百分比  
        /// </summary>
        [DisplayName("可用余料百分比")]
        public virtual decimal ManualOffcutsPercentage { get; set; }

        /// <summary>
        /// 可用余料的最小长度-自动模式  
        /// </summary>
        [DisplayName("可用余料的最小长度-自动模式")]
        public virtual decimal MinLengthAutomaticOffcuts { get; set; }

        /// <summary>
        /// 可用余料的最小宽度-自动模式  
        /// </summary>
        [DisplayName("可用余料的最小宽度-自动模式")]
        public virtual decimal MinWidthAutomaticOffcuts { get; set; }

        /// <summary>
        /// 可用余料最小平方数-自动模式  
        /// </summary>
        [DisplayName("可用余料最小平方数-自动模式")]
        public virtual decimal MinAreaAutomaticOffcuts { get; set; }

        /// <summary>
        /// 可用余料百分比-自动模式  
        /// </summary>
        [DisplayName("可用余料百分比-自动模式")]
        public virtual decimal AutomaticOffcutsPercentage { get; set; }

        /// <summary>
        /// 四边边距  
        /// </summary>
        [DisplayName("四边边距")]
        public virtual decimal Trim { get; set; }

        /// <summary>
        /// 再分锯切后边锯切距离  
        /// </summary>
        [DisplayName("再分锯切后边锯切距离")]
        public virtual decimal TrimRecutsBack { get; set; }

        /// <summary>
        /// 再分锯切前边锯切距离  
        /// </summary>
        [DisplayName("再分锯切前边锯切距离")]
        public virtual decimal TrimRecutsFront { get; set; }

        /// <summary>
        /// 可减少边距  
        /// </summary>
        [DisplayName("可减少边距")]
        public virtual bool ReducibleTrims { get; set; }

        /// <summary>
        /// 是否圆弓锯  
        /// </summary>
        public virtual bool IsRobin { get; set; }

        /// <summary>
        /// 是否圆盘锯  
        /// </summary>
        [DisplayName("是否圆盘锯")]
        public virtual bool IsCircularSaw { get; set; }

        /// <summary>
        /// 是否强制上下修边  
        /// </summary>
        [DisplayName("是否强制上下修边")]
        public virtual bool ForceHorizonCut { get; set; }

        /// <summary>
        /// Split up waste ss/ RCS 
        /// </summary>
        [DisplayName("Split up waste ss/ RCS ")]
        public virtual int WasteSSAndRCS { get; set; }

        /// <summary>
        /// Split up waste cs
        /// </summary>
        [DisplayName("Split up waste cs")]
        public virtual int WasteCCS { get; set; }
    }
}
