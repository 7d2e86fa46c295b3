using System;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class EdgeProcessTemplateViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 规则代码
        /// </summary>
        public string TemplateCode { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName { get; set; }
        /// <summary>
        /// 启用
        /// </summary>
        public bool IsEnable { get; set; }
        /// <summary>
        /// 规则
        /// </summary>
        public string TemplateRule { get; set; }
        /// <summary>
        /// 机床型号
        /// </summary>
        public string MachineNo { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 是否使用模数槽
        /// </summary>
        public virtual bool IsEnableFaultSlot { get; set; }
    }
}
