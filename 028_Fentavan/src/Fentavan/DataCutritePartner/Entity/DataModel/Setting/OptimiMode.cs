/*
 * Two optimisation modes with explicit values zero and one.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel.Setting
{
	public enum OptimiMode
	{
		单板锯切 = 0,
		多板叠切 = 1
	}
}
