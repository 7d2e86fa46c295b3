/*
 * A sheet size that the optimiser serialises with Newtonsoft.Json, compares by value and sorts;
 * equality and ordering both use Width, Height and Thickness, so equal sheets compare as 0.
 */
using Newtonsoft.Json;
using System;

namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
  public class Sheet : ICloneable, IEquatable<Sheet>, IComparable<Sheet>
  {
    /// <summary>
    /// Width is written under the JSON key "length" and Height under "width".
    /// </summary>
    [JsonProperty("length")]
    public decimal Width { get; set; } = 0;
    [JsonProperty("width")]
    public decimal Height { get; set; } = 0;
    [JsonProperty("thic")]
    public decimal Thickness { get; set; } = 0;

    public object Clone()
    {
      return MemberwiseClone();
    }

    bool IEquatable<Sheet>.Equals(Sheet other)
    {
      return Width == other.Width &&
        Height == other.Height &&
        Thickness == other.Thickness;
    }

    public override bool Equals(object obj)
    {
      if (obj is null || GetType() != obj.GetType())
      {
        return false;
      }

      return ((IEquatable<Sheet>)this).Equals((Sheet)obj);
    }

    public override int GetHashCode()
    {
      return Width.GetHashCode() |
        Height.GetHashCode() |
        Thickness.GetHashCode();
    }

    int IComparable<Sheet>.CompareTo(Sheet other)
    {
      decimal delta;

      // The order is Width, then Height, then Thickness: 2440×1220 against 2440×1830 ties on Width
      // and returns -1 on Height.
      delta = Width - other.Width;
      if (delta > 0) return 1;
      else if (delta != 0) return -1;

      delta = Height - other.Height;
      if (delta > 0) return 1;
      else if (delta != 0) return -1;

      delta = Thickness - other.Thickness;
      if (delta > 0) return 1;
      else if (delta == 0) return 0;
      else return -1;
    }
  }
}
