namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class StandardOrderAbnormalPartViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// OPCode is a plain string with no validation, kept apart from the nullable
        /// StandardOrderOperationId below.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OPCode { get; set; }

        /// <summary>
        /// 责任人
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 故障编码
        /// </summary>
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// 故障描述
        /// </summary>
        public string AbnormalPartName { get; set; }


        /// <summary>
        /// 工序主控ID
        /// </summary>
        public Guid? StandardOrderOperationId { get; set; }
    }

}
