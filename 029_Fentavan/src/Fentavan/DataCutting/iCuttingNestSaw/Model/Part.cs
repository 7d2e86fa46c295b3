/*
 * Data for one part inside a Chartpattern: its size, X/Y offset, sequence number and the string
 * ids in OptimizedPartIds, with no logic of its own.
 */
namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
	public class Part
	{
		public string Code { get; set; }

		public float DimX { get; set; }

		public float DimY { get; set; }

		public int[] LayerIndexes { get; set; }

		public float OffsetX { get; set; }

		public float OffsetY { get; set; }

		public int PartId { get; set; }

		public string[] OptimizedPartIds { get; set; }

		public string Type { get; set; }

		public int SequenceNumber { get; set; }
	}
}
