namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
	/// <summary>
	/// Тип сегмента в раскладке
	/// </summary>
	public enum SectionType
	{
		/// <summary>
		/// Свободное пространство 
		/// </summary>
		Free = 0,
		
		/// <summary>
		/// Стартовая точка или начало новой строки 
		/// </summary>
		NewLine = 1,
		
		/// <summary>
		/// Отход 
		/// </summary>
		Scrap = 2,
		
		/// <summary>
		/// Пропил 
		/// </summary>
		Cut = 3,
		
		/// <summary>
		/// Деталь 
		/// </summary>
		Element = 4,
		
		/// <summary>
		/// Позиционирование внутри сегмента 
		/// </summary>
		Remain = 5,
	}
}
