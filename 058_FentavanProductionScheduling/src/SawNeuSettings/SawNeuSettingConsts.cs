/*
 * Length limits for SawNeuSetting records, including name, address, user name and password, with a
 * default sort on MachineId ascending.
 */
namespace Fentavan.ProductionScheduling.SawNeuSettings
{
	public static class SawNeuSettingConsts
	{
		private const string DefaultSorting = "{0}MachineId asc";

		public const int MachineIdMaxLength = 30;

		public const int NameMaxLength = 50;

		public const int NeuAddressMaxLength = 100;

		public const int UserNameMaxLength = 30;

		public const int PasswordMaxLength = 30;
		/// <summary>
		/// True prefixes "SawNeuSetting." to MachineId.
		/// </summary>
		public static string GetDefaultSorting(bool withEntityName)
		{
			return string.Format(DefaultSorting, withEntityName ? "SawNeuSetting." : string.Empty);
		}
	}
}
