using NestingLibPort.Enums;
using System;

namespace NestingLibPort.Model
{
    /// <summary>
    /// Marked serializable so board records can pass through binary or other serializers; every
    /// field is a plain value or string.
    /// </summary>
    [Serializable]
    public class BoardEntity
    {
        /// <summary>
        /// BoardStyle starts as BigBoard and ReducibleTrims as false; all numeric fields start at
        /// zero and strings at null until set.
        /// </summary>
        public BoardEntity()
        {
        }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string MatName { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float Length { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public float Thick { get; set; }
        /// <summary>
        /// 板件类型 0:大板，1：次板（余料同理）
        /// </summary>
        public BoardStyle BoardStyle { get; set; } = BoardStyle.BigBoard;
        /// <summary>
        /// 当前板件序号
        /// </summary>
        public int BoardNumber { get; set; }
        /// <summary>
        /// 板材名称
        /// </summary>
        public string MatBoardName { get; set; }
        /// <summary>
        /// 订单名称
        /// </summary>
        public string OrderTrialName { get; set; }

        /// <summary>
        /// 板件ID
        /// </summary>
        public string BoardID { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public double Monovalent { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 板件纹理方向 z ：直纹  h ：横纹
        /// </summary>
        public string Grain { get; set; }
        /// <summary>
        /// 左封边
        /// </summary>
        public float BlockEdgLeft { get; set; }
        /// <summary>
        /// 右封边
        /// </summary>
        public float BlockEdgRight { get; set; }
        /// <summary>
        /// 上封边
        /// </summary>
        public float BlockEdgTop { get; set; }
        /// <summary>
        /// 下封边
        /// </summary>
        public float BlockEdgButton { get; set; }
        /// <summary>
        /// 原板件长度
        /// </summary>

        public float OrginLength { get; set; }
        /// <summary>
        /// 原板件宽度
        /// </summary>
        public float OrginWidth { get; set; }
        /// <summary>
        /// 板件余量，当余料大板留用时尺寸变化
        /// 留为 true ,反之false
        /// </summary>
        public bool ReducibleTrims { get; set; } = false;
        /// <summary>
        /// 前掏料
        /// </summary>
        public decimal TrimRecutsFront { get; set; }
        /// <summary>
        /// 后掏料
        /// </summary>
        public decimal TrimRecutsBack { get; set; }

        /// <summary>
        /// Board kept for the whole run of its material: the default class of a board.
        /// </summary>
        public const int BordAllMaterial = 0;

        /// <summary>
        /// Board taken for the first adaptation pass of the leftover parts.
        /// </summary>
        public const int BordAdapt1Per = 1;

        /// <summary>
        /// Board taken for the second adaptation pass of the leftover parts.
        /// </summary>
        public const int BordAdapt2Per = 2;

        /// <summary>
        /// Which nesting pass may use the board (BordAllMaterial, BordAdapt1Per, BordAdapt2Per);
        /// a new board is a whole-run board.
        /// </summary>
        public int Fitness { get; set; } = BordAllMaterial;

        /// <summary>
        /// Length times width; the smallest suitable board by area is taken first.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public float Area
        {
            get { return Length * Width; }
        }
    }
}
