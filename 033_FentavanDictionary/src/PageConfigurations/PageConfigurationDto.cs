/*
 * The returned page configuration: an Id from EntityDto with no audit fields, plus the route key
 * and its Config string.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Dictionary.PageConfigurations
{
    public class PageConfigurationDto : EntityDto<Guid>
    {
        /// <summary>
        /// 路由
        /// </summary>
        public string RouteKey { get; set; }

        /// <summary>
        /// 设置
        /// </summary>
        public string Config { get; set; }
    }
}
