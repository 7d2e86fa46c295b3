using System.Collections.Generic;

namespace DataCutting.Entity.DeepOpResult
{
    /// <summary>
    /// 板件块信息
    /// </summary>
   public class PlacementtBlockInfoData
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 深度编号
        /// </summary>
        public int DeepOpNumber { get; set; }
        /// <summary>
        /// 材料
        /// </summary>
        public string Mat { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        public float TemplateWidth { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float TemplateHeight { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public float Size_Z { get; set; }
        /// <summary>
        /// 木头类型
        /// </summary>
        public string MatType { get; set; }
        /// <summary>
        /// 板件块数据
        /// </summary>
        public List<PlacementBlockInfo> PlacementBlockInfoes { get; set; }
    }

}
