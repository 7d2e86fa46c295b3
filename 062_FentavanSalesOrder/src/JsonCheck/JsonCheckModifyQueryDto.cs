using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheck
{
    /// <summary>
    /// Describes a change that sets the model keys in Models to ModifyValue. Rows are ordered by
    /// ShowIndex.
    /// </summary>
    public class JsonCheckModifyQueryDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 要修改的模型key
        /// </summary>
        public string Models { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 要将模型key的值修改为此值
        /// </summary>
        public string ModifyValue { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowIndex { get; set; }
    }
}
