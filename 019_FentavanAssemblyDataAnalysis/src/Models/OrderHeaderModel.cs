/*
 * One header row: a title and a list of display values kept free of duplicates by AddValue.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class OrderHeaderModel
    {

        [JsonProperty("title")]
        public string Title { get; set; } = "";
        [JsonProperty("valueDisplayNameList")]
        public List<string> ValueDisplayNameList { get; set; } = new List<string>();

        [JsonProperty("index")]
        public int Index { get; set; }

        /// <summary>
        /// Adds a value only if it is not yet present; Contains compares strings ordinally, so
        /// values that differ only in case are both kept, and null is added at most once.
        /// </summary>
        public void AddValue(string valueDisplayName)
        {
            if (!ValueDisplayNameList.Contains(valueDisplayName))
            {
                ValueDisplayNameList.Add(valueDisplayName);
            }
        }
    }
}
