/*
 * FinishedProduct is 0, so an unset field reads as FinishedProduct.
 */
namespace Fentavan.Warehouse.Storehouse
{
  public  enum ProductType
    {
        FinishedProduct=0,
        SurplusMaterials=1,
      RawMaterial=2
    }
}
