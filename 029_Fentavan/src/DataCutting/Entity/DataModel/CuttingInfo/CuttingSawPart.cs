using System.Collections.Generic;
using NestingLibPort.Model;
using NestingLibPort.Data;
using NestingLibPort.Enums;

namespace DataCutting.Entity.DataModel.CuttingInfo
{
    /// <summary>
    /// 开切割线时部件信息
    /// </summary>
    public class CuttingSawPart
    {
        /// <summary>
        /// 是否只有完整版
        /// </summary>
        public bool isOnlyComplete { get; set; } = false;

        /// <summary>
        /// 开的切割线
        /// </summary>
        public List<CuttingSawPart> SawSonParts { get; set; }

        /// <summary>
        /// 切割线的样式方向
        /// </summary>
        public CutDirectStyle SelfDirectStyle { get; set; }

        /// <summary>
        /// 部件位置信息
        /// </summary>
        public Placement Place { get; set; }

        /// <summary>
        /// 情况1：切割线上的部件列表
        /// 情况2：普通的一个部件，指向自己
        /// 情况3：材料的左下横切PlaceList信息
        /// </summary>
        public List<Placement> CuttingPlaceList { get; set; }

        /// <summary>
        /// SawSonParts and CuttingPlaceList start null, not empty. A part can nest further parts
        /// through SawSonParts, so code walking this tree must treat a null list as no children.
        /// </summary>
        public CuttingSawPart() { isOnlyComplete = false; }
    }
}
