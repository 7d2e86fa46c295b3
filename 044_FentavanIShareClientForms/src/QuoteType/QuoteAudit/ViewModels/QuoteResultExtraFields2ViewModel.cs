using System.Collections.Generic;
using DevExpress.Data;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    /// <summary>
    /// Describes one extra grid column: its field name, caption, unbound DevExpress column type,
    /// the table indexes it updates, and whether it can be edited or shown.
    /// </summary>
    public class QuoteResultExtraFields2ViewModel
    {
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 字段汉字
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// 类型 int,string,datetime
        /// </summary>
        public UnboundColumnType DataType { get; set; }

        /// <summary>
        /// 更新TableIndex
        /// </summary>
        public List<int> Updates { get; set; }

        /// <summary>
        /// 编辑禁启用
        /// </summary>
        public bool IsEdit { get; set; }

        /// <summary>
        /// 是否显示控件
        /// </summary>
        public bool IsShow { get; set; }
    }
}
