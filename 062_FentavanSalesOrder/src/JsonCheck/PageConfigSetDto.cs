using Fentavan.SalesOrder.JsonCheckPageHeadConfigs;
using Fentavan.SalesOrder.JsonCheckPagePropConfigs;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.JsonCheck
{
    /// <summary>
    /// 页面配置信息
    /// </summary>
    public class PageConfigSetDto
    {

        /// <summary>
        /// 表头配置列表
        /// </summary>
        public List<JsonCheckPageHeadConfigDto> JsonCheckPageHeadConfigList { set; get; } = new List<JsonCheckPageHeadConfigDto>();
        /// <summary>
        /// 请求参数配置列表
        /// </summary>
        public List<JsonCheckPagePropConfigDto> JsonCheckPagePropConfigList { set; get; } = new List<JsonCheckPagePropConfigDto>();

        /// <summary>
        /// 是否显示全部变量
        /// </summary>
        public bool IsDisplayAllVar { set; get; }
        /// <summary>
        /// joson数据文件的版本
        /// </summary>
        public string JsonFileVersion { set; get; }
        /// <summary>
        /// joson数据文件规则类型
        /// </summary>
        public string JsonFileRuleType { set; get; }
        /// <summary>
        /// 检查结果是否溢出为json文件存储，true使用文件存储（自动清除）,false使用数据库（手动清除）
        /// </summary>
        public virtual bool JsonCheckResultSaveAsFile { get; set; }
    }
}
