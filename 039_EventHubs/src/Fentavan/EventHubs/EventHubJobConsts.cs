namespace Fentavan.EventHubs
{
    /// <summary>
    /// Maximum field lengths for scheduled jobs, plus the module source name and cache key.
    /// </summary>
    public class EventHubJobConsts
    {
        /// <summary>
        /// Lazy capture of text between double braces, braces excluded: "Hi {{name}}, {{id}}"
        /// yields "name" and "id" in group v.
        /// </summary>
        public const string TemplateContentPattern = "(?<=\\{\\{)(?<v>.*?)(?=\\}\\})";
        /// <summary>
        /// 模块来源
        /// </summary>
        public const string ModuleSourceName = "EventHub";
        /// <summary>
        /// 获取业务事件的缓存Key
        /// </summary>
        public const string GetBusinessEventCacheName = "GetBusinessEventCacheName";
        /// <summary>
        /// 任务名称
        /// </summary>
        public const int EventHubJobName = 256;
        /// <summary>
        /// 回调事件
        /// </summary>
        public const int EventHubJobEventCallback = 512;
        /// <summary>
        /// 可用触发时间
        /// </summary>
        public const int EventHubJobTriggerTime = 256;
        /// <summary>
        /// 模板Id
        /// </summary>
        public const int EventHubJobTemplateId = 128;
        /// <summary>
        /// 模板标题
        /// </summary>
        public const int EventHubJobTemplateTitle = 256;

        /// <summary>
        /// Url
        /// </summary>
        public const int EventHubJobUrl = 256;
    }
}
