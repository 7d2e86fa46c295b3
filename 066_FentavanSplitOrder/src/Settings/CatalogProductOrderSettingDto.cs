/*
 * Holds standard-product settings: source and target paths plus a merge switch, each with a
 * Description attribute whose text differs from its XML summary and is what attribute readers see.
 */
using System.ComponentModel;

namespace Fentavan.SplitOrder.Settings
{
    public class CatalogProductOrderSettingDto
    {
        /// <summary>
        ///  标准产品生成源路径
        /// </summary>
        [Description("MPR源路径")]
        public virtual string MPRSourcePath { get; set; }
        /// <summary>
        /// 标准产品生成目标路径
        /// </summary>
        [Description("生成MPR目标路径")]
        public virtual string MPRTargetPath { get; set; }

        /// <summary>
        /// 标准产品生层板
        /// </summary>
        [Description("合并相同加工属性层板")]
        public virtual bool IsMergeSameProcessingBoard { get; set; }
    }
}
