namespace Fentavan.SalesOrder.Settings
{
    /// <summary>
    /// Settings that control the JSON parameter check on standard drawing output.
    /// </summary>
    public class JsonCheckSettingDto
    {
        /// <summary>
        /// 标准出图JSON参数规范检查结果是否显示所有变量
        /// </summary>
        public bool IsDisplayAllVar { get; set; }
        /// <summary>
        /// 标准出图JSON文件版本
        /// </summary>
        public string JsonFileVersion { get; set; }
        /// <summary>
        /// 标准出图JSON文件规则类型
        /// </summary>
        public string JsonFileRuleType { get; set; }
        /// <summary>
        /// 标准出图JSON参数规范检查结果是否保存文件
        /// </summary>
        public virtual bool JsonCheckResultSaveAsFile { get; set; }
    }
}
