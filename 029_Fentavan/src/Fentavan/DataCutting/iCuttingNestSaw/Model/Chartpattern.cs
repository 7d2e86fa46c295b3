/*
 * Plain data class for one cutting pattern, holding the board's dimensions, codes, counters and
 * the Part array laid on it; nothing here checks that NestedPartsNumber matches Parts.Length.
 */
namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
	public class Chartpattern
	{
		public Part[] Parts { get; set; }

		public string BoardCode { get; set; }

		public string Number { get; set; }

		public float DimX { get; set; }

		public float DimY { get; set; }

		public float DimZ { get; set; }

		public int Quantity { get; set; }

		public int Cycles { get; set; }

		public int CycleIndex { get; set; }

		public string MaterialCode { get; set; }

		public int NestedPartsNumber { get; set; }

		public string PatternId { get; set; }

		public bool IsRotated { get; set; }

		public string Grain { get; set; }

		public string[] PatternImages { get; set; }

		public string PanelType { get; set; }

		/// <summary>
		/// This is kept apart from the job-wide PercentageOfScrap on CutRiteResultData, and no code
		/// here derives one from the other.
		/// </summary>
		public float PercentageOfScrap { get; set; }

		public string BoardCodeId { get; set; }
	}
}
