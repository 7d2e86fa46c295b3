using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    /// <summary>
    /// Summary data for one panel. In the nullable fields, null means the value was not supplied,
    /// which is not the same as false or 0. IsHXDrill and IsHXYDrill are plain bool, so they read
    /// false when unset, while IsHYDrill is nullable. HasGrooveD and HasGrooveR are float? even
    /// though their comments ask a yes or no question. The drill counts are float? and not int. The
    /// StringLength(30) limit on OrderId takes effect only when DataAnnotations validation is run
    /// on the object.
    /// </summary>
    public class Assembly
    {
        /// <summary>
        /// 判断是否有孔
        /// </summary>
        public bool? HasDrill { get; set; }

        /// <summary>
        /// 封边图路径 EdgePath
        /// </summary>
        [DisplayName("封边图路径 EdgePath")]
        public string EdgePath { get; set; }

        /// <summary>
        /// 封边米数 EdgeLength
        /// </summary>
        [DisplayName("封边米数 EdgeLength")]
        public float? EdgeLength { get; set; }

        /// <summary>
        /// 是否有通孔 HasThroughHole
        /// </summary>
        [DisplayName("是否有通孔 HasThroughHole")]
        public bool? HasThroughHole { get; set; }

        /// <summary>
        /// 是否有通槽
        /// </summary>
        public bool? HasThroughGroove { get; set; }

        /// <summary>
        /// 横向通槽
        /// </summary>
        public int HorizontalTroughGrooveCnt { get; set; }

        /// <summary>
        /// 横向断槽
        /// </summary>
        public int HorizontalBreakingGrooveCnt { get; set; }

        /// <summary>
        /// 纵向通槽
        /// </summary>
        public int VerticalTroughGrooveCnt { get; set; }

        /// <summary>
        /// 纵向断槽
        /// </summary>
        public int VerticalBreakingGrooveCnt { get; set; }

        /// <summary>
        /// 是否有槽 HasGroove
        /// </summary>
        [DisplayName("是否有槽 HasGroove")]
        public bool? HasGroove { get; set; }

        /// <summary>
        /// 正面孔尺寸 HoleFront
        /// </summary>
        public string HoleFront { get; set; }

        /// <summary>
        /// 左侧孔尺寸 HoleLeft
        /// </summary>
        public string HoleLeft { get; set; }

        /// <summary>
        /// 右侧孔尺寸 HoleRight
        /// </summary>
        public string HoleRight { get; set; }

        /// <summary>
        /// 上侧孔尺寸 HoleTop
        /// </summary>
        public string HoleTop { get; set; }

        /// <summary>
        /// 下侧孔尺寸 HoleBottom
        /// </summary>
        public string HoleBottom { get; set; }

        /// <summary>
        /// 正面槽尺寸 GrooveFront
        /// </summary>
        public string GrooveFront { get; set; }

        /// <summary>
        /// 反面槽尺寸 GrooveBack
        /// </summary>
        public string GrooveBack { get; set; }

        /// <summary>
        /// 左侧槽尺寸 GrooveLeft
        /// </summary>
        public string GrooveLeft { get; set; }

        /// <summary>
        /// 右侧槽尺寸 GrooveRight
        /// </summary>
        public string GrooveRight { get; set; }

        /// <summary>
        /// 上侧槽尺寸 GrooveTop
        /// </summary>
        public string GrooveTop { get; set; }

        /// <summary>
        /// 下侧槽尺寸 GrooveBottom
        /// </summary>
        public string GrooveBottom { get; set; }

        /// <summary>
        /// 反面孔尺寸 HoleBack
        /// </summary>
        public string HoleBack { get; set; }

        /// <summary>
        /// 12孔 ABDHole
        /// </summary>
        public string ABDHole { get; set; }

        /// <summary>
        /// 绒布切割上下边数 GrcutHypCnt
        /// </summary>
        public float? GrcutHypCnt { get; set; }

        /// <summary>
        /// 绒布切割上下边数(负边) GrcutHynCnt
        /// </summary>
        public float? GrcutHynCnt { get; set; }

        /// <summary>
        /// 订单号 OrderId
        /// </summary>
        [StringLength(30)]
        [DisplayName("订单号 OrderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 标签开料长 LCleng
        /// </summary>
        [DisplayName("标签开料长 LCleng")]
        public float? LCleng { get; set; }

        /// <summary>
        /// 标签开料宽 LCwidth
        /// </summary>
        [DisplayName("标签开料宽 LCwidth")]
        public float? LCwidth { get; set; }

        /// <summary>
        /// 开料长 CutLeng
        /// </summary>
        [DisplayName("开料长 CutLeng")]
        public float? CutLeng { get; set; }

        /// <summary>
        /// 开料宽 CutWidth
        /// </summary>
        [DisplayName("开料宽 CutWidth")]
        public float? CutWidth { get; set; }

        /// <summary>
        /// 封边数 EdgeCnt
        /// </summary>
        [DisplayName("封边数 EdgeCnt")]
        public int? EdgeCnt { get; set; }

        /// <summary>
        /// 厚封边数 ThickEdgeCnt
        /// </summary>
        [DisplayName("厚封边数 ThickEdgeCnt")]
        public int? ThickEdgeCnt { get; set; }

        /// <summary>
        /// 是否同材质 IsMat
        /// </summary>
        [DisplayName("是否同材质 IsMat")]
        public bool? IsMat { get; set; }

        /// <summary>
        /// 是否横孔
        /// </summary>
        public bool? IsHYDrill { get; set; }

        /// <summary>
        /// 是否竖孔
        /// </summary>
        public bool IsHXDrill { get; set; }

        /// <summary>
        /// 绒布切割左右变数 GrcutHxpCnt
        /// </summary>
        public float? GrcutHxpCnt { get; set; }

        /// <summary>
        /// 是否水平孔
        /// </summary>
        public bool IsHXYDrill { get; set; }

        /// <summary>
        /// 最大孔直径 MaxDia
        /// </summary>
        [DisplayName("最大孔直径 MaxDia")]
        public float? MaxDia { get; set; }

        /// <summary>
        /// 水平X轴负方向孔数 DrillHxnCnt
        /// </summary>
        [DisplayName("水平X轴负方向孔数 DrillHxnCnt")]
        public float? DrillHxnCnt { get; set; }

        /// <summary>
        /// 水平Y轴负方向孔数 DrillHynCnt
        /// </summary>
        [DisplayName("水平Y轴负方向孔数 DrillHynCnt")]
        public float? DrillHynCnt { get; set; }

        /// <summary>
        /// 水平X轴正方向孔数 DrillHxpCnt
        /// </summary>
        [DisplayName("水平X轴正方向孔数 DrillHxpCnt")]
        public float? DrillHxpCnt { get; set; }

        /// <summary>
        /// 水平Y轴正方向孔数 DrillHypCnt
        /// </summary>
        [DisplayName("水平Y轴正方向孔数 DrillHypCnt")]
        public float? DrillHypCnt { get; set; }

        /// <summary>
        /// 正面孔数 DrillVtCnt
        /// </summary>
        [DisplayName("正面孔数 DrillVtCnt")]
        public float? DrillVtCnt { get; set; }

        /// <summary>
        /// 反面孔数 DrillVbCnt
        /// </summary>
        [DisplayName("反面孔数 DrillVbCnt")]
        public float? DrillVbCnt { get; set; }

        /// <summary>
        /// 是否有方型凹槽 HasGrooveD
        /// </summary>
        [DisplayName("是否有方型凹槽 HasGrooveD")]
        public float? HasGrooveD { get; set; }

        /// <summary>
        /// 是否有圆形凹槽 HasGrooveR
        /// </summary>
        [DisplayName("是否有圆形凹槽 HasGrooveR")]
        public float? HasGrooveR { get; set; }

        /// <summary>
        /// 绒布切割前后边数 GrcutHxnCnt
        /// </summary>
        public float? GrcutHxnCnt { get; set; }

        /// <summary>
        /// 打孔类型 DrillType
        /// </summary>
        [DisplayName("打孔类型 DrillType")]
        public int? DrillType { get; set; }

        public string TrimNext { get; set; }
    }
}
