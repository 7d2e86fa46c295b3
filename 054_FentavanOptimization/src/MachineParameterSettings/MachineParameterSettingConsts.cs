/*
 * Length limits for machine parameter settings, with saw parameter code 30, name 150 and machine
 * type 50, and a default sort by SawParameterCode.
 */
namespace Fentavan.Optimization.MachineParameterSettings
{
    public static class MachineParameterSettingConsts
    {
        private const string DefaultSorting = "{0}SawParameterCode asc";

        public const int SawParameterCodeMaxLength = 30;
        public const int SawParameterNameMaxLength = 150;
        public const int MachineTypeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "MachineParameterSetting.SawParameterCode asc".
            return string.Format(DefaultSorting, withEntityName ? "MachineParameterSetting." : string.Empty);
        }
    }
}
