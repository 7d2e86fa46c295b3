using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels
{
    /// <summary>
    /// TemplateCode is Required, so null, empty or whitespace fails validation. It is capped at 20
    /// characters, and TemplateName is capped at 150.
    /// </summary>
    public class EdgeProcessTemplateCreateViewModel
    {
        /// <summary>
        /// 模板编号
        /// </summary>
        [Required]
        [StringLength(20)]
        public string TemplateCode { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        [StringLength(150)]
        public string TemplateName { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 模板规则
        /// </summary>
        public string TemplateRule { get; set; }

        /// <summary>
        /// 机锯编号
        /// </summary>
        public string MachineNo { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 板件验证
        /// </summary>
        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
