using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels
{
    /// <summary>
    /// 报价组viewmodel 
    /// </summary>
    public class QuoteGroupViewModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 报价组名称
        /// </summary>
        public virtual string QuoteGroupName { get; set; }

        /// <summary>
        /// 报价组子分组数据
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string QuoteChildGroupJson { get; set; }

        /// <summary>
        /// 报价组子分组数据
        /// </summary>
        [Display(AutoGenerateField = false)]
        public virtual string QuoteChildGroupData { get; set; }

        /// <summary>
        /// 后台处理
        /// </summary>
        public virtual string Handler { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public virtual bool IsEnable { get; set; }
    }
}
