using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels
{
    /// <summary>
    /// Display form of an edge process template. Unlike the create model, it has no validation
    /// attributes, so codes longer than 20 characters or empty codes are not rejected here.
    /// </summary>
    public class EdgeProcessTemplateViewModel
    {
        /// <summary>
        /// EdgeMachiningSequenceViewModel.EdgeProcessTemplateId holds this value to link a sequence
        /// to its template.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 模板编号
        /// </summary>
        public string TemplateCode { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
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
        /// 锯机编号
        /// </summary>
        public string MachineNo { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Describe { get; set; }
        /// <summary>
        /// 板件校验
        /// </summary>
        public virtual bool IsEnableFaultSlot { get; set; }
    }

    /// <summary>
    /// One edge machining sequence. It has the create model's fields plus its own Id and the owning
    /// template's Id, with no length limits.
    /// </summary>
    public class EdgeMachiningSequenceViewModel
    {
        /// <summary>
        /// Identifies this sequence itself. It is separate from EdgeProcessTemplateId below.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        public bool Orientation { get; set; }

        public string DrFlipY { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽深度1
        /// </summary>
        public float GrooveDE1 { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽宽度1
        /// </summary>
        public float GrooveWI1 { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽深度2
        /// </summary>
        public float GrooveDE2 { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽宽度2
        /// </summary>
        public float GrooveWI2 { get; set; }

        /// <summary>
        /// 第一边
        /// </summary>
        public string Edge1 { get; set; }

        /// <summary>
        /// 第二边
        /// </summary>
        public string Edge2 { get; set; }

        /// <summary>
        /// 第三边
        /// </summary>
        public string Edge3 { get; set; }

        /// <summary>
        /// 第四边
        /// </summary>
        public string Edge4 { get; set; }

        /// <summary>
        /// 采用翻面加工
        /// </summary>
        public bool Flip { get; set; }

        /// <summary>
        /// 第一加工组
        /// </summary>
        public string Machine1 { get; set; }

        /// <summary>
        /// 第二加工组
        /// </summary>
        public string Machine2 { get; set; }

        /// <summary>
        /// 第三加工组
        /// </summary>
        public string Machine3 { get; set; }

        /// <summary>
        /// 第四加工组
        /// </summary>
        public string Machine4 { get; set; }

        /// <summary>
        /// 封边流程模板Id
        /// </summary>
        public Guid EdgeProcessTemplateId { get; set; }
    }
}
