namespace Fentavan.DataCutritePartner.Entity.DataModel
{
	public class CutBorderSharp
	{
		/// <summary>
		/// 左出刀
		/// </summary>
		public decimal CutLeftBorder { get; set; }

		/// <summary>
		/// 右出刀
		/// </summary>
		public decimal CutRightBorder { get; set; }

		/// <summary>
		/// 上出刀
		/// </summary>
		public decimal CutTopBorder { get; set; }

		/// <summary>
		/// 下出刀
		/// </summary>
		public decimal CutButtonBorder { get; set; }
	}
}
