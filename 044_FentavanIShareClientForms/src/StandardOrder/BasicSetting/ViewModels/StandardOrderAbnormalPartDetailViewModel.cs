namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class StandardOrderAbnormalPartDetailViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Display(AutoGenerateField = false)]
        public string Code { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? StandardOrderAbnormalPartId { get; set; }

        /// <summary>
        /// Remark is virtual, so a subclass may override it.
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 异常细项编码
        /// </summary>
        public string DetailCode { get; set; }
        /// <summary>
        /// 异常细项描述
        /// </summary>
        public string Description { get; set; }

    }
}
