/*
 * Query result for one base-data detail entry: a key, a value and a ShowIndex for ordering.
 * JsonCheckBaseDataQueryDto holds a list of these in children.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SalesOrder.JsonCheck
{
    public class JsonCheckBaseDataDetailQueryDto
    {
        public  Guid Id { get; set; }
        /// <summary>
        /// 数据key
        /// </summary>
        public  string DataKey { get; set; }
        /// <summary>
        /// 值
        /// </summary>
        public  string DataValue { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public  int ShowIndex { get; set; }
        public  Guid? JsonCheckBaseDataId { get; set; }
    }
}
