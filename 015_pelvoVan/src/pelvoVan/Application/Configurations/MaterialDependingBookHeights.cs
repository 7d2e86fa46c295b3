/*
 * Works out the book height allowed for a material. A positive limited book height set on the
 * material takes precedence; otherwise the saw's maximum book height, converted to the given unit,
 * applies. GetBookHeightNumber turns that into how many material thicknesses fit,
 * GetBookHeightValue returns the height itself.
 */
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers.Managers;
using System;

namespace pelvoVan.Application.Configurations
{
  public static class MaterialDependingBookHeights
  {
    public static int GetBookHeightNumber(SawMaterialConfiguration sawMaterialConfiguration, Material material, UnitOfLength unitOfLength, bool hasPremiumOrAdvancedLicenseAccess)
    {
      if (material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight.HasValue)
      {
        if (material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight.Value > 0)
        {
          // Fractions are dropped: a limit of 3.7 gives 3, returned directly without dividing by
          // thickness.
          return (int)Math.Floor(material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight.Value);
        }
      }

      var maxBookHeight = UnitManager.GetConvertedValue(sawMaterialConfiguration.MaxBookHeight, unitOfLength, ConversionType.Length);

      if (material != null && material.Thickness.HasValue)
      {
        if (material.Thickness.Value > 0)
        {
          // E.g. converted maximum 60 and thickness 19: 60 / 19 ≈ 3.16, floored to 3.
          return (int)Math.Floor((decimal)(maxBookHeight / material.Thickness.Value));
        }
      }
      // Without a positive thickness the count falls back to 1.
      return 1;
    }

    public static double GetBookHeightValue(SawMaterialConfiguration sawMaterialConfiguration, Material material, UnitOfLength unitOfLength, bool hasPremiumOrAdvancedLicenseAccess)
    {
      if (material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight.HasValue)
      {
        if (material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight.Value > 0)
        {
          return material.MaterialDependingBookHeight.BookHeights.LimitedBookHeight.Value;
        }
      }

      return UnitManager.GetConvertedValue(sawMaterialConfiguration.MaxBookHeight, unitOfLength, ConversionType.Length);
    }
  }
}
