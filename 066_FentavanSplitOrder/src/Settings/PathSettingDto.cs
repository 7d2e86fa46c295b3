/*
 * Holds three file paths for drawings, effect drawings and quote attachments; each Description
 * attribute gives display text, which for the drawings path differs from its XML summary.
 */
using System.ComponentModel;

namespace Fentavan.SplitOrder.Settings
{
    public class PathSettingDto
    {
        /// <summary>
        /// 图育路径
        /// </summary>
        [Description("图纸路径")]
        public string DrawingsOrderPath { get; set; }

        /// <summary>
        /// 效果图路径
        /// </summary>
        [Description("效果图路径")]
        public string EffectDrawingPath { get; set; }

        /// <summary>
        /// 报价附件路径
        /// </summary>
        [Description("报价附件路径")]
        public string QuoteFilePath { get; set; }
    }
}
