/*
 * A single shape serves both creating and updating a page configuration; neither field has a
 * validation attribute, so null passes.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Dictionary.PageConfigurations
{
    public class PageConfigurationCreateOrUpdateDto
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
