/*
 * Defines the editable form of a machining type. Each property is a flag, an enum choice or a text
 * criterion, tagged with a Display group path and usually a Description caption that an
 * attribute-driven editor can use to build tabs and nested groups. The class holds no logic and
 * parses none of its criterion strings, so whatever reads it must interpret those texts.
 * Knifechange, declared below, pairs a current and a replacement tool number, and both this class
 * and MachiningSettingDto hold arrays of it. Enum properties come from the MachiningTypes.Enums
 * namespace and keep their zero value until set.
 */
using Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel
{
    /// <summary>
    /// Group paths are built from string constants and nameof, so they are fixed at compile time
    /// and follow a property rename. For example, "{Tabs}/Drillfiltration/" + nameof(DrillV) gives
    /// "{Tabs}/Drillfiltration/DrillV" for DrillVCriteria. DepthCriteria instead gets
    /// "{Tabs}/Drillfiltration/Drill/DrillV", and the three Drill flags sit in
    /// "{Tabs}/Drillfiltration/Drill". Circular, its option and its knife number resolve to
    /// "{Tabs}/Rectangularfiltration/Circular". Free and FreeCriteria use
    /// "{Tabs}/Processfiltration/Othermill". Any grouping compares these texts exactly.
    /// </summary>
    public class MachiningTypeViewModel
    {
        /// <summary>
        /// Guid.Empty until assigned. MachiningSettingDto has no such property, so this identity
        /// exists only on the view model.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Checked only when DataAnnotations validation runs, for example through
        /// Validator.TryValidateObject. It then rejects null, empty and whitespace-only strings,
        /// because AllowEmptyStrings is left false.
        /// </summary>
        [Required]
        public string ProcessTypeName { set; get; }

        /// <summary>
        /// Unlike ProcessTypeName, it carries neither Required nor Display, so it is not validated
        /// and has no group path.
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
        #region 垂直孔过滤设置

        /// <summary>
        /// 垂直钻孔标签 单选按钮使用的是 Drill
        /// 是否过滤所有垂直孔
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill")]
        [Description("是否过滤所有垂直孔")]
        public bool DrillV { get; set; }

        /// <summary>
        /// 垂直钻孔标签 是否过滤所有水平孔
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill")]
        [Description("是否过滤所有水平孔")]
        public bool DrillH { get; set; }

        /// <summary>
        /// 垂直钻孔标签 是否过滤重叠孔位
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill")]
        [Description("是否过滤重叠孔位")]
        public bool DrillO { get; set; }

        /// <summary>
        /// 垂直钻孔标签 垂直孔过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/" + nameof(DrillV))]
        [Description("垂直孔过滤条件")]
        public string DrillVCriteria { set; get; }
        /// <summary>
        /// 垂直钻孔标签 垂直孔深度过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillV))]
        [Description("垂直孔深度过滤条件")]
        public string DepthCriteria { set; get; }
        /// <summary>
        /// 垂直钻孔标签 垂直孔直径过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillV))]
        [Description("垂直孔直径过滤条件")]
        public string DiameterCriteria { set; get; }
        /// <summary>
        /// 垂直钻孔标签 垂直孔加工过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillV))]
        [Description("垂直孔加工过滤条件")]
        public string DrillVModelCriteria { set; get; }




        /// <summary>
        /// 横向钻孔标签 水平孔过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillH))]
        [Description("水平孔过滤条件")]
        public string DrillHCriteria { set; get; }
        /// <summary>
        /// 横向钻孔标签 水平孔深过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillH))]
        [Description("水平孔深过滤条件")]
        public string HorizontalDepthCriteria { set; get; }
        /// <summary>
        /// 横向钻孔标签 水平孔直径过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillH))]
        [Description("水平孔直径过滤条件")]
        public string HorizontalDiameterCriteria { set; get; }

        /// <summary>
        /// 横向钻孔标签 水平孔加工过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Drillfiltration/Drill/" + nameof(DrillH))]
        [Description("水平孔加工过滤条件")]
        public string DrillModelCriteria { set; get; }

        #endregion
        /// <summary>
        /// Sits in its own top-level group, "{Tabs}/PartFiliter". The criterion text is stored as
        /// given, and it can be null or empty.
        /// </summary>
        [Display(GroupName = "{Tabs}/PartFiliter")]
        [Description("部件过滤条件")]
        public string PartFiliterCriteria { set; get; }

        #region 工件旋转页面
        /// <summary>
        /// RotCriteria is a single string here, while MachiningSettingDto keeps rotation changes in
        /// ChangeRotateCriteria and three per-axis dictionaries. Moving values between the two
        /// requires parsing this text, which nothing in this class does.
        /// </summary>
        [Display(GroupName = "{Tabs}/Rotationsetting")]
        [Description("工件旋转条件")]
        public string RotCriteria { get; set; }

        #endregion
        #region 开槽过滤设置
        /// <summary>
        /// 锯槽过滤
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove")]
        [Description("锯槽过滤")]
        public GrooveType GrooveType { set; get; }
        /// <summary>
        /// 锯槽过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove")]
        [Description("锯槽过滤条件")]
        public string GrooveCriteria { set; get; }
        /// <summary>
        /// 锯槽方向过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove/" + nameof(GrooveCriteria))]
        [Description("锯槽方向过滤条件")]
        public string DirectionCriteria { set; get; }
        /// <summary>
        /// 锯槽起始点延伸长度
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove/" + nameof(GrooveCriteria))]
        [Description("锯槽起始点延伸长度")]
        public string lengthLCriteria { set; get; }
        /// <summary>
        /// 锯槽终点延伸长度
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove/" + nameof(GrooveCriteria))]
        [Description("锯槽终点延伸长度")]
        public string lengthRCriteria { set; get; }
        /// <summary>
        /// 槽深
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove/" + nameof(GrooveCriteria))]
        [Description("槽深过滤条件")]
        public string GrooveDepthCriteria { set; get; }

        /// <summary>
        /// 通槽
        /// </summary>
        [Display(GroupName = "{Tabs}/Groovefiltration/Groove/" + nameof(GrooveCriteria))]
        [Description("通槽过滤条件")]
        public string ThroughCriteria { set; get; }

        #endregion

        #region 外轮廓铣过滤设置



        /// <summary>
        /// 表单修改外轮廓铣过滤条件 选项，则则会过滤所有的外轮廓铣刀。
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill")]
        [Description("过滤所有外轮廓铣刀")]
        public bool OuterContour { get; set; }

        /// <summary>
        /// 内轮廓铣刀过滤选项
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill")]
        public InnerContourType InnerContour { get; set; }
        /// <summary>
        /// 表单修改外轮廓铣过滤条件 选项，则则会按刀具号过滤铣刀。
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill")]
        [Description("自定义规则：按刀具号过滤铣刀")]
        public string KnifeNumber { get; set; }

        #region  修改
        /// <summary>
        /// 铣刀起始点延伸长度
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill/ContourmillCriteria")]
        [Description("铣刀起始点延长修改值")]
        public string CutterLLength { get; set; }
        /// <summary>
        /// 铣刀起始点终点延伸长度
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill/ContourmillCriteria")]
        [Description("铣刀终点延长修改值")]
        public string CutterRlength { get; set; }

        /// <summary>
        /// 铣刀延深
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill/ContourmillCriteria")]
        [Description("铣刀延深条件")]
        public string CutterDepthCriteria { get; set; }

        /// <summary>
        /// 铣刀走向
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill/ContourmillCriteria")]
        [Description("铣刀走向更改条件")]
        public string CutterDirectionCriteria { get; set; }

        /// <summary>
        /// 铣刀落脚点更改条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Contourmillfiltration/Contourmill/ContourmillCriteria")]
        [Description("铣刀落脚点更改条件")]
        public string KnifeRKCriteria { get; set; }
        #endregion
        #endregion
        #region 矩形过滤设置
        /// <summary>
        /// 是否过滤矩形凹槽 true 过滤 ，false 不过滤
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/" + nameof(Rectangular))]
        [Description("是否过滤矩形凹槽")]
        public bool Rectangular { get; set; }
        /// <summary>
        /// 矩形凹槽过滤选项 
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/" + nameof(Rectangular))]
        [Description("矩形凹槽选项")]
        public RectangularCriteriaType RectangularCriteria { get; set; }
        /// <summary>
        /// 矩形凹槽过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/Rectangular/" + nameof(RectangularCriteria))]
        [Description("矩形凹槽过滤条件")]
        public string RectangularKnifeNumber { get; set; }

        /// <summary>
        /// 铣刀深度的过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/Rectangular/" + nameof(RectangularCriteria))]
        [Description("矩形凹槽深度修改条件")]
        public string RectangularDepth { get; set; }
        #endregion
        #region 圆形过滤设置
        /// <summary>
        /// 是否过滤圆形凹槽 true 过滤 false 不过滤
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/" + nameof(Circular))]
        [Description("是否过滤圆形凹槽")]
        public bool Circular { get; set; }
        /// <summary>
        /// 圆形凹槽过滤选项
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/" + nameof(Circular))]
        [Description("圆形凹槽选项")]
        public CircularCriteriaType CircularCriteria { get; set; }
        /// <summary>
        /// 圆形凹槽过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/" + nameof(Circular))]
        [Description("圆形凹槽过滤条件")]
        public string CircularKnifeNumber { get; set; }
        /// <summary>
        /// 铣刀深度的过滤条件
        /// </summary>
        [Display(GroupName = "{Tabs}/Rectangularfiltration/Circular/" + nameof(CircularCriteria))]
        [Description("圆形凹槽深度修改条件")]
        public string CircularDepth { get; set; }
        #endregion
        #region 系统设置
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


        /// <summary>
        /// 修改刀具号的过滤条件
        /// </summary>
        [Description("转换刀具号")]
        public Knifechange[] KnifeChange { get; set; }
        #region TT模板页面

        /// <summary>
        /// Both Description and Display sit on this property, placing it under
        /// "{Tabs}/TemplateTab/Template". The template text is kept exactly as entered.
        /// </summary>
        [Description("TT模板")]
         [Display(GroupName = "{Tabs}/TemplateTab/Template")]
        public string TemplateModelString { get; set; }


        #endregion

    }

    /// <summary>
    /// Each entry maps one tool number to a replacement, both as plain strings. Nothing stops two
    /// entries from naming the same current number, so the result of overlapping entries depends on
    /// the code that applies the array. String equality is exact, so "5" and "05" count as
    /// different tool numbers.
    /// </summary>
    public class Knifechange
    {
        /// <summary>
        /// 当前刀具号的值 
        /// </summary>
        [Description("当前刀具号")]
        public string KnifeNumber { set; get; }
        /// <summary>
        /// 替换值
        /// </summary>
        [Description("目标刀具号")]
        public string Replace { set; get; }
    }
}
