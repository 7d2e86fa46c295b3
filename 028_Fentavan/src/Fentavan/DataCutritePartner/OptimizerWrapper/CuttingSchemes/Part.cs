/*
 * One part for the optimiser, written by Newtonsoft.Json under short keys; a new instance has zero
 * size and quantity, an empty upi and rotation allowed.
 */
using Newtonsoft.Json;

namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
  public class Part
  {
    [JsonProperty("length")]
    public decimal Length { get; set; } = 0;
    [JsonProperty("width")]
    public decimal Width { get; set; } = 0;
    [JsonProperty("upi")]
    public string UPI { get; set; } = "";
    [JsonProperty("qty")]
    public int Quantity { get; set; } = 0;
    [JsonProperty("cr")]
    public bool CanRotate { get; set; } = true;
  }
}
