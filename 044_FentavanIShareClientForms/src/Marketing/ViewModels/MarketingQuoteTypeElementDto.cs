using System;

namespace Fentavan.iShare.Client.Forms.Marketing.ViewModels
{
    /// <summary>
    /// 报价类型列元素及结果Dto（综合报价报表）
    /// </summary>
    public class MarketingQuoteTypeElementDto
    {
      

        /// <summary>
        /// 引用ID
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Title { get; set; }
    }
}
