/*
 * A node of a tree read from JSON through Newtonsoft.Json, which maps the lowercase keys id, code,
 * name, remark, index and children; each child is another BaseData, so nesting may go to any
 * depth.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// 文件内容
    /// </summary>
    public class BaseData
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("code")]
        public string Code { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("remark")]
        public string Remark { get; set; }
        [JsonProperty("index")]
        public int Index { get; set; }
        [JsonProperty("children")]
        public List<BaseData> Children { get; set; }
    }
}
