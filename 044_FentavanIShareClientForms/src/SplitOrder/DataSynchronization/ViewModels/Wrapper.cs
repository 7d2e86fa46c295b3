/*
 * Serializes a DataSet under the JSON property "root".
 */
using System.Data;
using Newtonsoft.Json;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class Wrapper
    {
        [JsonProperty("root")]
        public DataSet DataSet { get; set; }
    }
}
