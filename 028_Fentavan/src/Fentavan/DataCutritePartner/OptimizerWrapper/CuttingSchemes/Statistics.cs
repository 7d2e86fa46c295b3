namespace Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes
{
	/// <summary>
	/// Статистика по раскладке элементов 
	/// </summary>
	public struct Statistics
	{
		/// <summary>
		/// Площадь отходов
		/// </summary>
		public double ScrapsSquare;
		
		/// <summary>
		/// Площадь остатков
		/// </summary>
		public double RemainsSquare;
		
		/// <summary>
		/// Площадь деталей
		/// </summary>
		public double DetailsSquare;
		
		/// <summary>
		/// Площадь опилок
		/// </summary>
		public double DustSquare;
		
		/// <summary>
		/// Неопределенная площадь
		/// </summary>
		public double UndefinitesSquare;
		
		/// <summary>
		/// Количество деталей
		/// </summary>
		public int DetailsCount;
		
		/// <summary>
		/// Количество остатков
		/// </summary>
		public int RemainsCount;
		
		/// <summary>
		/// Количество отходов
		/// </summary>
		public int ScrapsCount;
		
		/// <summary>
		/// Количество неопределенных площадей
		/// </summary>
		public int UndefinitesCount;
		
		/// <summary>
		/// Количество пропилов
		/// </summary>
		public int CutsCount;
	}
}
