using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Services;
using Fentavan.Drawing.Domain.Dtos;
using System;
using System.Collections.Generic;


namespace Fentavan.Drawing.ViewModels
{

    /// <summary>
    /// Settings for one drawing or layout run. Several flags default to true (IsCutSize, IsFilter,
    /// IsCheckRemarkConflict, IsSvgCoordinate), so a fresh instance already produces filtered
    /// layout output in SVG coordinates; ApgModel starts at 1 and FontSize at 20.
    /// </summary>
    [Serializable]
    public class FileParameter
    {

        /// <summary>
        /// 宽度
        /// </summary>
        public Int32 Width { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public Int32 Height { get; set; }

        /// <summary>
        /// 是否需要反面布局
        /// </summary>
        public Boolean IsBack { get; set; }

        /// <summary>
        /// 是否是生成排版文件
        /// </summary>
        public Boolean IsCutSize { get; set; } = true;

        /// <summary>
        /// 排版方式，0（竖着排，尾部对齐），1（竖着排，头部对齐）
        /// 2（横着排，尾部对齐）3（横着排，头部对齐)
        /// </summary>
        public Int32 ApgModel { get; set; } = 1;

        /// <summary>
        /// 是否过滤不需要排版的部分件
        /// </summary>
        public Boolean IsFilter { get; set; } = true;

        /// <summary>
        /// 语言的种类
        /// </summary>
        public LanguagesType languagesType { get; set; }

        /// <summary>
        /// 文本比例大小
        /// </summary>
        public Int32 FontSize { get; set; } = 20;

        /// <summary>
        /// 是否忽略面板轮廓
        /// </summary>
        public Boolean IngoreContour { get; set; } = false;

        /// <summary>
        /// 是否忽略标记
        /// </summary>
        public Boolean IsIgnoreMark { get; set; }

        /// <summary>
        /// 是否为XML格式文件
        /// </summary>
        public Boolean IsFromXML { get; set; }

        /// <summary>
        /// 是否忽略机器标记
        /// </summary>
        public Boolean IsIgnoreMachineMark { get; set; }
        //true 忽略
        /// <summary>
        /// 忽略加工标记
        /// </summary>
        public Boolean IsIgnoreMillMark { get; set; }

        /// <summary>
        /// 角度
        /// </summary>
        public Single Degree { get; set; }

        /// <summary>
        /// 是否启用木纹
        /// </summary>
        public Boolean UsedGrainDirection { get; set; } = false;

        /// <summary>
        /// 木纹方向
        /// </summary>
        public GrainDirection grainDirection { get; set; }

        /// <summary>
        /// 图形渐变风格
        /// </summary>
        public DrawingColorTheme DrawingColorTheme { get; set; }

        /// <summary>
        /// 个性化主题
        /// </summary>
        public IDrawingColor PersonalDrawingColor { get; set; }

        /// <summary>
        /// 实际的数据
        /// </summary>
        public Dictionary<String, DataInfo> DataInfos = new Dictionary<String, DataInfo>();
        /// <summary>
        /// 需要忽略的alert语句的uid集合
        /// </summary>
        public List<String> AlertUids { get; set; } = new List<String>();

        /// <summary>
        /// 是否开启被识别的轮廓标记
        /// </summary>
        public Boolean EnableContourMark { get; set; }

        /// <summary>
        /// 是否核对备注冲突
        /// </summary>
        public Boolean IsCheckRemarkConflict { get; set; } = true;

        /// <summary>
        /// 加工面默认显示的方式
        /// </summary>
        public DisplayMachingFace DisplayMachingFace { get; set; }
        /// <summary>
        /// 是否需要开启SVG坐标系（左上角为原点）的样式
        /// </summary>
        public Boolean IsSvgCoordinate { get; set; } = true;


        /// <summary>
        /// 加工大小类型
        /// </summary>
        public ProcessingSizeType processingSizeType { get; set; } = ProcessingSizeType.contour_fin;
    
        /// <summary>
        /// 是否开启标记方向
        /// </summary>
        public Boolean EnableEdgeText { get; set; }

        /// <summary>
        /// 绘图文件是否也需要和<see cref="UsedGrainDirection"/>一样，进行木纹方向的绘图
        /// </summary>
        public Boolean DrawFileGrain { get; set; }
    }
     /// <summary>
     /// Per-key entry of FileParameter.DataInfos. DataInfos is a public field, not a property, so
     /// binders or mappers that only handle properties will skip it.
     /// </summary>
     [Serializable]
   public class DataInfo
    {

        /// <summary>
        /// Plain integer with no range check here; its meaning is set by whoever reads DataInfos.
        /// </summary>
        public Int32 Grain { get; set; }

        /// <summary>
        /// Single precision, no unit or range enforced by this class.
        /// </summary>
        public Single Length { get; set; }
    }
}
