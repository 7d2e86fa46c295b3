using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Fentavan.DataCutritePartner.Entity.Enums;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 設備组态信息类
    /// </summary>
    [Serializable]
    public class DeviceConfigInfo
    {
        /// <summary>
        /// The constructor sets nothing, so every list, dictionary and BindingList property starts
        /// as null, not empty, and callers must assign or null-check it before adding or iterating.
        /// The numeric values (thresholds, label sizes, cut limits, LiftingKnife) start at zero,
        /// the flags at false, the strings at null and the enum properties at their zero value. Any
        /// default a setting needs comes from whoever fills in the object, not from this class. The
        /// constructor stays public and parameterless so that code creating the object without
        /// arguments keeps compiling.
        /// </summary>
        public DeviceConfigInfo()
        {

        }
        /// <summary>
        /// 正面File头文件切割命令
        /// </summary>
        public List<string> StartCmdFace { get; set; }

        /// <summary>
        /// 正面File尾文件切割命令
        /// </summary>
        public List<string> EndCmdFace { get; set; }

        /// <summary>
        /// 侧面File头文件切割命令
        /// </summary>
        public List<string> StartCmdSide { get; set; }

        /// <summary>
        /// 侧面File尾文件切割命令
        /// </summary>
        public List<string> EndCmdSide { get; set; }

        /// <summary>
        /// 正面后一刀开始切割指令
        /// </summary>
        public List<string> MidCmdFace { get; set; }

        /// <summary>
        /// 侧面后一刀开始切割指令
        /// </summary>
        public List<string> MidCmdSide { get; set; }
        /// <summary>
        /// 加工指令路径信息集
        /// </summary>
        public List<WorkCmdInfo> WorkCmdInfoList { get; set; }

        /// <summary>
        /// 切割刀具集合
        /// </summary>
        public List<GlassCutterInfo> GlassCutters { get; set; }

        /// <summary>
        /// 打孔刀具集合
        /// </summary>
        public List<HoleKnife> HoleKnife { get; set; }

        /// <summary>
        /// 刀具切割路径集合
        /// </summary>
        public List<OperationWayInfo> OperationWays { get; set; }

        /// <summary>
        /// 重叠刀具
        /// </summary>
        public decimal BackCutting { get; set; }

        /// <summary>
        /// 优化切割算法的参数,最大的y值阈值
        /// </summary>
        public decimal Maxhy_Threshold_Value { get; set; }

        /// <summary>
        /// 优化切割算法的参数,板件宽大于该值 归属到第一层
        /// </summary>
        public decimal SecondHeader_WMinValue { get; set; }

        /// <summary>
        /// 优化切割算法的参数,板件宽大于该值 归属到第一层
        /// </summary>
        public decimal SecondHeader_WMaxValue { get; set; }

        /// <summary>
        /// 优化切割算法的参数,板件长大于该值 归属到第一层
        /// </summary>
        public decimal SecondHeader_HMinValue { get; set; }

        /// <summary>
        /// 优化切割算法的参数,板件长大于该值 归属到第一层
        /// </summary>
        public decimal SecondHeader_HMaxValue { get; set; }

        /// <summary>
        /// 锯切宽度
        /// </summary>
        public bool isXGEY { set; get; }

        /// <summary>
        /// label打印长度
        /// </summary>
        public decimal labelPrint_Length { get; set; }

        /// <summary>
        /// label打印宽度
        /// </summary>
        public decimal labelPrint_Width { get; set; }

        /// <summary>
        /// label打印路径
        /// </summary>
        public string iPrintFilePath { get; set; }

        /// <summary>
        /// label打印路径(打印jpeg格式)
        /// </summary>
        public string IPrintJpegFilePath { get; set; }
        /// <summary>
        /// 板件图片输出路径
        /// </summary>
        public string BoardPicturesPath { get; set; }

        /// <summary>
        /// 是否需要生成MPR排孔文件[0-不生成 1-第三方MPR文件 2-自定义MPR文件]
        /// </summary>
        public int isNeedMPR { set; get; }

        /// <summary>
        /// 是否需要抽屉件对侧生成CNC
        /// </summary>
        public int isNeedContraryCnc { set; get; }

        /// <summary>
        /// 是否需要立式钻生成CNC
        /// </summary>
        public int isNeedVerticalDrill { set; get; }

        /// <summary>
        /// 是否需要槽铣生成CNC
        /// </summary>
        public int isNeedGroove { set; get; }

        /// <summary>
        /// 距板边最大值（用于判定零散板外形件距离最大范围）
        /// </summary>
        public decimal NextToBorderValue { get; set; }

        /// <summary>
        /// 宽与高判定范围(板件过大，过方，外形件过长)
        /// </summary>
        public double WideToHeighRangeValue { set; get; }

        /// <summary>
        /// 板件超重范围
        /// </summary>
        public double WeightValueRange { set; get; }

        /// <summary>
        /// 自动生成打印文件
        /// </summary>
        public bool isAutoLabelFile { set; get; }

        /// <summary>
        /// 打印的坐标标志
        /// </summary>
        public LabelCoordinatesType labelcoordType { set; get; }

        /// <summary>
        /// 拣选面积范围(板件小或超出拣选面积范围)
        /// </summary>
        public int numAreaValueRange { set; get; }

        /// <summary>
        /// 控件名称（UI上关键控件名称）
        /// </summary>
        public List<string> ctrolName { set; get; }

        /// <summary>
        /// 设置值排样解决方案
        /// </summary>
        public SetValsolution appSVSolution { set; get; }

        /// <summary>
        /// 设置 原木尺寸的最大Z值->默认1880mm
        /// </summary>
        public double Rohmasse_Z_MaxValue { get; set; }

        /// <summary>
        /// 提刀距离
        /// </summary>
        public float LiftingKnife { set; get; }

        /// <summary>
        /// 逆开料方向
        /// </summary>
        public BlockDirectionType BlockDir { get; set; }

        /// <summary>
        /// 开料反面方向
        /// </summary>
        public BlockDirectionType BackBlockDir { get; set; }

        /// <summary>
        /// 逆开料编码启动开关
        /// </summary>
        public bool IsNumCode { get; set; }

        /// <summary>
        /// 逆开料编码
        /// </summary>
        public string NumCode { set; get; }

        /// <summary>
        /// NC文件名后缀
        /// </summary>
        public string CNCSuffix { set; get; }

        /// <summary>
        /// 反面NC文件后缀
        /// </summary>
        public string BackCNCSuffix { set; get; }

        /// <summary>
        /// 开料组件方向
        /// </summary>
        public CompontDirectionType CompontDir { get; set; }

        /// <summary>
        /// 开料第一刀深度
        /// </summary>
        public string firstCutDepth { get; set; }

        /// <summary>
        /// 开料第二刀深度
        /// </summary>
        public string secondCutDepth { get; set; }

        /// <summary>
        /// 开料加工刀具分刀数据集合
        /// </summary>
        public BindingList<CutDepthData> CutDepthDataList { get; set; }
        /// <summary>
        /// 是否合并NC到同一文件
        /// </summary>
        public bool isCombineNcFile { get; set; }

        /// <summary>
        /// 生成NC文件开头添加正面命令
        /// </summary>
        public Dictionary<String, String> StartCommds { get; set; }
        /// <summary>
        /// 生成NC文件开头添加掉面命令
        /// </summary>
        public Dictionary<String, String> StartSideCommds { get; set; }
        /// <summary>
        /// 生成NC文件开头添加正面命令
        /// </summary>
        public BindingList<CommdData> StartCommdDatas { get; set; }
        /// <summary>
        /// 生成NC文件开头添加掉面命令
        /// </summary>
        public BindingList<CommdData> StartSideCommdDatas { get; set; }

        /// <summary>
        /// 打印Item坐标系 1个坐标系 对应打印模版内置NO值
        /// </summary>
        public string LabelLocCode { get; set; }

        /// <summary>
        /// 小件尺寸
        /// </summary>
        public decimal SmallBoardValue { get; set; }

        /// <summary>
        /// 是否为开料常规下刀顺序
        /// </summary>
        public bool IsDefaultCutSeq { get; set; }

    }
}
