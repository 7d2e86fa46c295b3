/*
 * One order variable read from JSON: its internal name, display name, raw value and display value.
 * Every string starts empty, so a key missing from the JSON leaves "" rather than null.
 */
using Newtonsoft.Json;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// 信息
    /// </summary>
    public class PartModel
    {
        /// <summary>
        /// 配料单变量英文名
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; } = "";
        /// <summary>
        /// 配料单变量名中文
        /// </summary>
        [JsonProperty("displayName")]
        public string DisplayName { get; set; } = "";
        /// <summary>
        /// 配料单变量值原始值
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; } = "";
        /// <summary>
        /// 配料单变量值显示值
        /// </summary>
        [JsonProperty("displayValue")]
        public string DisplayValue { get; set; } = "";

        /// <summary>
        /// Maps the "index" key; when that key is absent, it stays 0.
        /// </summary>
        [JsonProperty("index")]
        public int Index { get; set; }
    }

}
