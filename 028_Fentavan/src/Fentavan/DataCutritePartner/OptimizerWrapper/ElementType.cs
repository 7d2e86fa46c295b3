namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
	/// <summary>
	/// Тип элемента
	/// </summary>
	public enum ElementType
	{
		/// <summary>
		/// Остаток
		/// </summary>
		Remain = 0,
		
		/// <summary>
		/// Пропил
		/// </summary>
		Cut = 1,
		
		/// <summary>
		/// Деталь
		/// </summary>
		Rect = 2,
		
		/// <summary>
		/// Отрезок
		/// </summary>
		SubLayout = 3,
	}
}
