/*
 * Top-level result container holding Chartpattern objects (each with its Part array),
 * Optimizedpart entries and job-wide figures such as scrap, production time and blade thickness.
 */
namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
	public class CutRiteResultData
	{
		public Chartpattern[] ChartPatterns { get; set; }

		public Optimizedpart[] OptimizedParts { get; set; }

		public float PercentageOfScrap { get; set; }

		public float ProductionTime { get; set; }

		public float SawBladeThickness { get; set; }

		public string JobId { get; set; }

		public string CuttingJobName { get; set; }

		public string Type { get; set; }

		public string UnitOfLength { get; set; }
	}
}
