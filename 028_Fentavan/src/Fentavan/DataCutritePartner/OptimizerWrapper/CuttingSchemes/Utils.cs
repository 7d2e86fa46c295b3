/*
 * Turns a cut direction a quarter turn: a vertical cut becomes horizontal and a horizontal cut
 * becomes vertical.
 */
namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
  public class Utils
  {
    /// <summary>
    /// Applying it twice gives back any vertical or horizontal cut unchanged.
    /// </summary>
    public static CutType RotateCut(CutType cutType)
    {
      switch (cutType)
      {
        case CutType.Vertical:
          return CutType.Horizontal;
        case CutType.Horizontal:
          return CutType.Vertical;
        // Undefined, and any other value, maps to Undefined.
        default:
          return CutType.Undefined;
      }
    }
  }
}
