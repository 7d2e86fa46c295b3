namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
	/// <summary>
	/// Тип пропила
	/// </summary>
	public enum CutType
	{
		/// <summary>
		/// Не определен
		/// </summary>
		Undefined = 0,
		
		/// <summary>
		/// Вертикальный
		/// </summary>
		Vertical = 1,
		
		/// <summary>
		/// Горизонтальный
		/// </summary>
		Horizontal = 2,
	}
}
