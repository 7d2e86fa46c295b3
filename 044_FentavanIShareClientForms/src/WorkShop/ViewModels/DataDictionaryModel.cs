using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// One dictionary entry. Label is what is shown, Value is what is stored, and Sort sets the
    /// display order.
    /// </summary>
    public class DataDictionaryModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 字典标签
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// 字典值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 字典排序
        /// </summary>
        public int Sort { get; set; }
    }
}
