/*
 * Holds JSON part-check settings: a check folder, an auto-split switch, a skip list of goods
 * codes, a size config path and the names of the sources for colour, material, hinge and rail
 * data.
 */
namespace Fentavan.SplitOrder.Settings
{
    public class OrderJsonCheckDto
    {
        /// <summary>
        /// 板件数据校验文件夹路径
        /// </summary>
        public virtual string JsonCheckPath { get; set; }
        /// <summary>
        /// 自动分单前核对json数据
        /// </summary>
        public virtual bool IsCheckJsonWithAutoSplitOrder { get; set; }

        /// <summary>
        /// 获取MapRowId
        /// </summary>
        public virtual bool IsMapRowId { get; set; }

        /// <summary>
        /// 忽略指定的物料编码
        /// </summary>
        public virtual string SkipMapGoodCode { get; set; }

        /// <summary>
        /// 木材一致性 尺寸配置文件路径
        /// </summary>
        public virtual string WccSizeConfigPath { get; set; }

        /// <summary>
        /// CheckJson颜色数据来源
        /// </summary>
        public virtual string JsonFieldColor { get; set; }

        /// <summary>
        /// Material, hinge type and rail type follow the colour property and are plain strings with
        /// no format check.
        /// </summary>
        public virtual string JsonFieldMaterial { get; set; }

        public virtual string JsonFieldHingeType { get; set; }

        public virtual string JsonFieldRailType { get; set; }
    }
}
