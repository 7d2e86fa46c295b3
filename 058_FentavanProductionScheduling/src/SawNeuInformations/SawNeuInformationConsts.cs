/*
 * Length limits for SawNeuInformation records and a default sort on MachineId ascending.
 */
namespace Fentavan.ProductionScheduling.SawNeuInformations
{
	public static class SawNeuInformationConsts
	{
		private const string DefaultSorting = "{0}MachineId asc";

		/// <summary>
		/// MachineId allows 30, as in the SawNeuSetting constants.
		/// </summary>
		public const int MachineIdMaxLength = 30;

		public const int PlanNoMaxLength = 100;

		public const int MatIDMaxLength = 100;
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SawNeuInformation." : string.Empty);
		}
	}
}
