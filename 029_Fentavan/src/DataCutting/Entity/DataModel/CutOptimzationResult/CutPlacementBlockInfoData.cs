using NestingLibPort.Model;
using System.Collections.Generic;
using System.ComponentModel;

namespace DataCutting.Entity.DataModel.CutOptimzationResult
{
    /// <summary>
    /// One summary per material. UsdAreaSum, Waste and AreaRation are held as already formatted
    /// strings, so any sum or comparison needs parsing first. DisplayName supplies the headings for
    /// the summary fields, and the list properties carry none.
    /// </summary>
    public class CutPlacementBlockInfoData
    {
        /// <summary>
        /// 材料
        /// </summary>
        [DisplayName("材料")]
        public string Mat { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        [DisplayName("厚度")]
        public float Size_Z { get; set; }

        /// <summary>
        /// 材料类型
        /// </summary>
        [DisplayName("材料类型")]
        public string MatType { get; set; }

        /// <summary>
        /// 共多少板
        /// </summary>
        [DisplayName("大板数量")]
        public int BoardNumber { get; set; }

        /// <summary>
        /// 零件数
        /// </summary>
        [DisplayName("部件数量")]
        public int partNumber { get; set; }

        /// <summary>
        /// 用料
        /// </summary>
        [DisplayName("用料")]
        public string UsdAreaSum { get; set; }

        /// <summary>
        /// 废料
        /// </summary>
        [DisplayName("废料")]
        public string Waste { get; set; }

        /// <summary>
        /// 出料率
        /// </summary>
        [DisplayName("出料率")]
        public string AreaRation { get; set; }


        /// <summary>
        /// body部分是按大板组合生成
        /// </summary>
        public List<BoardEntity> boardEntities { get; set; }

        /// <summary>
        /// 料块列表
        /// </summary>
        public List<MaterialBoard> materialBoard { get; set; }


        /// <summary>
        /// 大板列表
        /// </summary>
        public List<MaterialBoardInfo> BoardInfo { get; set; }

        /// <summary>
        /// 开切割线信息。材料的切割线。在BoardEntities的body的切割线属性
        /// </summary>
        public List<CuttingHeaderInfo> HeaderDatas { get; set; }

        /// <summary>
        /// 摆放数据及加工列表
        /// </summary>
        public List<CutPlacementBlockInfo> PlaceInfoList { get; set; }


        /// <summary>
        /// Every list starts null and must be assigned before it is read or enumerated.
        /// </summary>
        public CutPlacementBlockInfoData()
        {
        }
    }
}
