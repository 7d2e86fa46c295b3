/*
 * Query result for one base-data record, with its detail entries nested in children.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheck
{
    public class JsonCheckBaseDataQueryDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowIndex { get; set; }

        /// <summary>
        /// Starts as an empty list, so code can add to or loop over children without a null check,
        /// even when no details were loaded.
        /// </summary>
        public List<JsonCheckBaseDataDetailQueryDto> children { get; set; }= new List<JsonCheckBaseDataDetailQueryDto>();
    }
}
