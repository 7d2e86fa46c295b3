/*
 * Length limits for work order fields and a default sort on SolutionNo ascending.
 */
namespace Fentavan.ProductionScheduling.WorkOrders
{
	public static class WorkOrderConsts
	{
		private const string DefaultSorting = "{0}SolutionNo asc";

		/// <summary>
		/// SolutionNo allows 40 here, more than the 30 of production solutions.
		/// </summary>
		public const int SolutionNoMaxLength = 40;

		public const int PlanNoMaxLength = 100;

		public const int WonoMaxLength = 30;

		/// <summary>
		/// OrderId allows 100, while work order details cap it at 30.
		/// </summary>
		public const int OrderIdMaxLength = 100;

		public const int HandlerMaxLength = 30;

		public const int OperatePeopleMaxLength = 100;

		public const int ImportPartOptParamsMaxLength = 50;

		public const int ImportPartSawParamsMaxLength = 50;

		public const int LastOperationMaxLength = 150;

		public const int NextOperationMaxLength = 150;

		public const int WorkOrderMatnameMaxLength = 100;

		public const int WorkOrderMachineNameMaxLength = 100;

		public const int SolutionConfigCodeMaxLength = 40;

		public const int SolutionConfigNameMaxLength = 50;
		/// <summary>
		/// True gives "WorkOrder.SolutionNo asc"; false gives "SolutionNo asc".
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "WorkOrder." : string.Empty);
		}
	}
}
