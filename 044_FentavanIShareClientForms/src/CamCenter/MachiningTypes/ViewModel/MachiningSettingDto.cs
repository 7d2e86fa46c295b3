/*
 * Holds one machining type's settings, with the per-case changes stored as dictionaries rather
 * than text, next to the same filter flags and NC options that MachiningTypeViewModel has. The
 * class has no logic. Display attributes put a slash-separated group path on UI-facing properties
 * and Description attributes attach a caption; only code that reads them by reflection acts on
 * them. Every dictionary, string and the KnifeChange array starts as null, and enums, bools and
 * numbers start at their zero value. A fresh instance therefore means "no change" only if
 * consumers treat null as empty.
 */
using Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel
{
    /// <summary>
    /// Many property names match MachiningTypeViewModel, but not every type does.
    /// RectangularCriteria and CircularCriteria are ints here and enums there. String criteria
    /// there, such as GrooveDepthCriteria, have differently named dictionary counterparts here,
    /// such as ChangeGrooveDepthCriteria, so copying by name alone does not carry those values.
    /// Value types also differ between dictionaries: the per-axis flip criteria map to double;
    /// drill, groove and contour length or depth changes map to decimal; direction, model and
    /// rotation changes map to string.
    /// </summary>
    public class MachiningSettingDto
    {
        /// <summary>
        /// RequiredAttribute rejects null, empty and whitespace-only names by default, but only
        /// when something runs DataAnnotations validation on the instance. Assigning null directly
        /// raises nothing.
        /// </summary>
        [Required]
        public string ProcessTypeName { set; get; }

        /// <summary>
        /// Free text whose format is not checked here. No code in this class relates it to the
        /// dictionaries below.
        /// </summary>
        public string ProcessTypeSetting { get; set; }

        #region Nc设置
        /// <summary>
        /// 归类翻转设置类型
        /// </summary>
        [Display(GroupName = "{Tabs}/Ncseting/" + nameof(FlipsetingType))]
        public FlipsetingType FlipsetingType { set; get; }


        /// <summary>
        /// 空转操作模式
        /// </summary>
        [Display(GroupName = "{Tabs}/Ncseting/EmptyOperatingMode")]
        public FMType FM { set; get; }

        /// <summary>
        /// 空转模式
        /// </summary>
        [Display(GroupName = "{Tabs}/Ncseting/EmptyOperatingMode")]
        [Description("空转数值 自定义数值类型")]
        public float FW { set; get; }

        /// <summary>
        /// 钻孔优化选择
        /// </summary>
        [Display(GroupName = "{Tabs}/Ncseting/Optimizationofdrill")]
        [Description("垂直钻孔的优化模式")]
        public OptimizationofdrillVType OptimizationofdrillV { set; get; }
        /// <summary>
        /// 钻孔优化选择
        /// </summary>
        [Display(GroupName = "{Tabs}/Ncseting/Optimizationofdrill")]
        [Description("水平孔的优化模式")]
        public OptimizationofdrillHType OptimizationofdrillH { set; get; }

        #endregion


        #region 过滤标签

        /// <summary>
        /// 垂直 是否过滤所有垂直孔； 单选按钮选择
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Drill")]
        [Description("过滤所有垂直孔 单选按钮")]
        public bool DrillV { get; set; }

        /// <summary>
        /// 垂直 是否过滤所有水平孔，
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Drill")]
        [Description("过滤所有水平孔 单选按钮")]
        public bool DrillH { get; set; }

        /// <summary>
        /// 垂直 是否过滤重叠孔位，
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Drill")]
        [Description("过滤重叠的孔位：单选按钮")]
        public bool DrillO { get; set; }

        /// <summary>
        /// 垂直 垂直孔过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Drill")]
        [Description("按条件过滤垂直孔：垂直孔直径，垂直孔深度")]
        public string DrillVCriteria { set; get; }


        /// <summary>
        /// 水平孔过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Drill")]
        [Description("按条件过滤水平孔：水平孔直径，水平孔深度")]
        public string DrillHCriteria { set; get; }




        /// <summary>
        /// 锯槽过滤
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Groove")]
        public GrooveType GrooveType { set; get; }
        /// <summary>
        /// 锯槽过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Groove")]
        [Description("按条件过滤水平孔：水平孔直径，水平孔深度")]
        public string GrooveCriteria { set; get; }



        /// <summary>
        /// 外 是否过滤所有外轮廓铣刀
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Contourmill")]
        [Description("过滤所有外轮廓铣刀：单选按钮")]
        public bool OuterContour { get; set; }
        /// <summary>
        /// 内 是否过滤所有轮廓铣刀
        /// </summary>
        [Description("过滤内轮廓铣刀")]
        [Display(GroupName = "{Tabs}/Processfiltration/Contourmill")]
        public InnerContourType InnerContour { get; set; }
        /// <summary>
        /// 自定义规则：按刀具号过滤铣刀
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Contourmill")]
        [Description("自定义规则：按刀具号过滤铣刀")]
        public string KnifeNumber { get; set; }


        /// <summary>
        /// 是否过滤矩形凹槽 true 过滤 ，false 不过滤
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("是否过滤矩形凹槽")]
        public bool Rectangular { get; set; }
        /// <summary>
        /// 矩形凹槽过滤选项 
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("矩形凹槽选项(铣通的矩形凹槽，不铣通的矩形凹槽)")]
        public int RectangularCriteria { get; set; }
        /// <summary>
        /// 矩形凹槽过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("矩形凹槽过滤条件")]
        public string RectangularKnifeNumber { get; set; }
        /// <summary>
        /// 是否过滤圆形凹槽 true 过滤 false 不过滤
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("是否过滤圆形凹槽")]
        public bool Circular { get; set; }
        /// <summary>
        /// 圆形凹槽过滤选项
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("圆形凹槽选项")]
        public int CircularCriteria { get; set; }
        /// <summary>
        /// 圆形凹槽过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("圆形凹槽过滤条件")]
        public string CircularKnifeNumber { get; set; }

        /// <summary>
        /// 是否进行自由袋铣 
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("是否进行自由袋铣")]
        public bool Free { get; set; }
        /// <summary>
        /// 自由袋铣修改值
        /// </summary>
        [Display(GroupName = "{Tabs}/Processfiltration/Othermill")]
        [Description("自由袋铣修改值")]
        public int FreeCriteria { get; set; }


        #endregion

        #region 尺寸修改/进刀退刀修改

        #region 工件翻转条件
        /// <summary>
        /// 翻转条件 x轴
        /// </summary>
        public Dictionary<string, double> ChangeXRotateCriteria { get; set; }
        /// <summary>
        /// 翻转条件 y
        /// </summary>
        public Dictionary<string, double> ChangeYRotateCriteria { get; set; }
        /// <summary>
        /// 翻转条件 z
        /// </summary>
        public Dictionary<string, double> ChangeZRotateCriteria { get; set; }



        /// <summary>
        /// 工件旋转条件
        /// </summary>
        public Dictionary<string, string> ChangeRotateCriteria { get; set; }

        #endregion
        #region 垂直钻孔/孔径
        /// <summary>
        /// 垂直钻孔更改深度 孔类型 pb-偏攻牙孔， tb-通攻牙孔， sb-深孔
        /// </summary>
        public Dictionary<string, decimal> ChangeDrillDepthCriteria { get; set; }


        /// <summary>
        /// 垂直钻孔更改直径 孔类型 pb-偏攻牙孔， tb-通攻牙孔， sb-深孔
        /// </summary>
        public Dictionary<string, decimal> ChangeDrillDiameterCriteria { get; set; }



        /// <summary>
        /// 垂直钻孔加工更改条件
        /// </summary>
        public Dictionary<string, string> ChangeDrilModelCriteria { get; set; }

        #endregion

        #region 横向钻孔/孔径

        /// <summary>
        /// 水平钻孔更改深度 孔类型 pb-偏攻牙孔， tb-通攻牙孔， sb-深孔
        /// </summary>
        public Dictionary<string, decimal> ChangeHDrillDepthCriteria { get; set; }

        /// <summary>
        /// 水平钻孔更改直径 孔类型 pb-偏攻牙孔， tb-通攻牙孔， sb-深孔
        /// </summary>
        public Dictionary<string, decimal> ChangeHDrillDiameterCriteria { get; set; }



        /// <summary>
        /// 水平钻孔加工更改条件
        /// </summary>
        public Dictionary<string, string> ChangeHDrilModelCriteria { get; set; }

        #endregion
        #region 开槽修改

        /// <summary>
        /// 修改开槽方向 出现条件 开槽方向设置为反向时结果为 左进右出；可选项：1、左进无出 2、左进右出 3、右进左出。
        /// </summary>
        public Dictionary<string, string> ChangeGrooveDirectionCriteria { get; set; }

        /// <summary>
        /// 开槽长度
        /// </summary>
        public Dictionary<string, decimal> ChangeGrooveLengthCriteria { get; set; }

        /// <summary>
        /// 修改槽深
        /// </summary>
        public Dictionary<string, decimal> ChangeGrooveDepthCriteria { get; set; }


        /// <summary>
        /// 修改通槽修改延长设置
        /// </summary>
        public Dictionary<string, decimal> ChangeGrooveThroughCriteria { get; set; }

        /// <summary>
        /// 重叠槽修改673修改值
        /// </summary>
        public bool ChangeGrooveRepeatCriteria { get; set; }
        #endregion
        #region 外轮廓铣/铣刀刀路修改
        /// <summary>
        /// 修改铣刀刀路的起点延长量
        /// </summary>
        public Dictionary<string, decimal> ChangeKonturfraesenLengthStartCriteria { get; set; }

        /// <summary>
        /// 修改铣刀刀路的终点延长量
        /// </summary>
        public Dictionary<string, decimal> ChangeKonturfraesenLengthEndCriteria { get; set; }

        /// <summary>
        /// 工件铣刀刀路的延深过滤条件
        /// </summary>
        public Dictionary<string, decimal> ChangeKonturfraesenDepthCriteria { get; set; }
        /// <summary>
        /// 工件铣刀刀路的走向过滤条件
        /// </summary>
        public Dictionary<string, string> ChangeKonturfraesenDirCriteria { get; set; }

        /// <summary>
        /// 工件铣刀刀路的落脚点修改值过滤条件
        /// </summary>
        public Dictionary<string, string> ChangeKonturfraesenRKCriteria { get; set; }







        #endregion
        #region 矩形修改/铣刀刀路
        /// <summary>
        /// Like the other Change dictionaries, this one is keyed by string and carries no Display
        /// attribute, so nothing that groups by GroupName places it in a tab. Which keys count is
        /// left to the code that reads it.
        /// </summary>
        public Dictionary<string, decimal> RectangularDepthCriteria { get; set; }

        /// <summary>
        /// The values here are decimal, matching the depth dictionary above, whereas
        /// ChangeKonturfraesenRKCriteria maps to strings.
        /// </summary>
        public Dictionary<string, decimal> RectangularRKCriteria { get; set; }

        #endregion
        #region 圆形修改/铣刀刀路
        /// <summary>
        /// Circular counterpart of the rectangular depth dictionary, with the same string keys,
        /// decimal values and null default.
        /// </summary>
        public Dictionary<string, decimal> CircularDepthCriteria { get; set; }

        /// <summary>
        /// A dictionary holds each key once, so only one change per key can be stored. Adding a
        /// duplicate key through Add throws, while assigning through the indexer overwrites the
        /// earlier value.
        /// </summary>
        public Dictionary<string, decimal> CircularRKCriteria { get; set; }

        #endregion

        /// <summary>
        /// 修改刀具号的过滤条件
        /// </summary>
        [Description("转换刀具号")]
        public Knifechange[] KnifeChange { get; set; }



        #endregion

        /// <summary>
        /// PartFiliterCriteria and TemplateModelString carry no Display group here, unlike their
        /// namesakes in MachiningTypeViewModel, so nothing reading GroupName places them for this
        /// class.
        /// </summary>
        public string PartFiliterCriteria { set; get; }
        /// <summary>
        /// Only a Description attribute is set. The template text is stored verbatim, with no
        /// parsing or check in this class.
        /// </summary>
        [Description("TT模板")]
        public string TemplateModelString { get; set; }


    }


}
