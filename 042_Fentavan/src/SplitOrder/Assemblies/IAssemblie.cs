/*
 * Declares the machining properties of one assembly row within an order: sizes before and after
 * cutting, edge counts and edge path, drilling counts per direction, groove and cut counts,
 * per-face hole and groove strings, and the parameters taken from a grcut file. It holds values
 * only and computes nothing, so any link between fields, such as HasDrill against the drill
 * counts, must be kept by whoever fills them. OrderItemDetailId ties the row to its order item
 * detail, as in the other split-order interfaces.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Fentavan.SplitOrder.Assemblies
{
    public interface IAssemblie {

        string OrderId { get; set; }

        float? LCleng { get; set; }

        float? LCwidth { get; set; }

        float? CutLeng { get; set; }

        float? CutWidth { get; set; }

        int? EdgeCnt { get; set; }

        int? ThickEdgeCnt { get; set; }

        /// <summary>
        /// Most flags here are bool?, while IsHXDrill and IsHXYDrill are plain bool, so only the
        /// nullable ones can report an unknown state.
        /// </summary>
        bool? IsMat { get; set; }

        bool? IsHYDrill { get; set; }

        bool IsHXDrill { get; set; }

        bool IsHXYDrill { get; set; }

        int? DrillType { get; set; }

        float? MaxDia { get; set; }

        /// <summary>
        /// The drill counts are float? rather than int, so they may hold fractional values or null.
        /// </summary>
        float? DrillHxnCnt { get; set; }

        float? DrillHynCnt { get; set; }

        float? DrillHxpCnt { get; set; }

        float? DrillHypCnt { get; set; }

        float? DrillVtCnt { get; set; }

        float? DrillVbCnt { get; set; }

        float? HasGrooveD { get; set; }

        float? HasGrooveR { get; set; }

        float? GrcutHxnCnt { get; set; }

        float? GrcutHynCnt { get; set; }

        float? GrcutHxpCnt { get; set; }

        float? GrcutHypCnt { get; set; }

        bool? HasGroove { get; set; }

        bool? HasThroughGroove { get; set; }

        bool? HasDrill { get; set; }

        string EdgePath { get; set; }

        float? EdgeLength { get; set; }

        bool? HasThroughHole { get; set; }

        /// <summary>
        /// These four groove counts are non-nullable ints, so a missing count cannot be told apart
        /// from a stored number.
        /// </summary>
        int HorizontalTroughGrooveCnt { get; set; }

        int HorizontalBreakingGrooveCnt { get; set; }

        int VerticalTroughGrooveCnt { get; set; }

        int VerticalBreakingGrooveCnt { get; set; }

        Guid? OrderItemDetailId { get; set; }





        string HoleFront { get; set; }

        string HoleBack { get; set; }

        string HoleLeft { get; set; }

        string HoleRight { get; set; }

        string HoleTop { get; set; }

        string HoleBottom { get; set; }
        string GrooveFront { get; set; }

        string GrooveBack { get; set; }

        string GrooveLeft { get; set; }

        string GrooveRight { get; set; }

        string GrooveTop { get; set; }

        string GrooveBottom { get; set; }

        string ABDHole { get; set; }

        string TrimNext { get; set; }
        string GrooveTop1 { get; set; }

        string GrooveBottom1 { get; set; }

        // grcut文件参数
        int FOrientation { get; set; } //功能操作
        decimal? DrRotation { get; set; } // 旋转
        int? DrZeroLine { get; set; } // 边线反向: 0->正向 1->反向
        decimal MinABHL { get; set; } // 锯片距离顶(MM)
        decimal MinABHR { get; set; } // 锯片距离底(MM)
        string WorkPosition { get; set; } // 工作位置A B
        string EdgeTransition { get; set; } // 算横切槽 横线长边闭合形成模式：O->开放；G->封闭
        int InnerContourCnt { get; set; } // 内轮廓数
        int InnerContourThroughHoleCnt { get; set; } // 内轮廓通孔数
        decimal FAspectRatio { get; set; } //大高比，板件长宽比
        decimal CAspectRatio { get; set; } //小高比，板件内部槽孔的长和宽高度比的最低值
        bool HasNoStandardGroove { get; set; }

        //横切槽位
        float? GrooveWI1 { get; set; }
        float? GrooveWI2 { get; set; }
        float? GrooveDE1 { get; set; }
        float? GrooveDE2 { get; set; }
        string TagGroove { get; set; }

    }

}
