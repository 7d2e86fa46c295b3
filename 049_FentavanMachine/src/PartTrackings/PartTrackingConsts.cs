/*
 * Holds length limits for part tracking text fields, from 30 for MachineCode up to 255 for
 * Handler, and the default sort clause, which orders ascending by MachineCode.
 */
namespace Fentavan.Machine.PartTrackings
{
    public static class PartTrackingConsts
    {
        private const string DefaultSorting = "{0}MachineCode asc";

        public const int MachineCodeMaxLength = 30;
        public const int MachineNameMaxLength = 150;
        public const int UPIMaxLength = 60;
        public const int PlanMaxLength = 50;
        public const int BatchNoMaxLength = 80;
        public const int HandlerMaxLength = 255;
        public const int PictureNumberMaxLength = 50;
        public const int ComPortMaxLength = 100;
        /// <summary>
        /// True yields "PartTracking.MachineCode asc"; false yields "MachineCode asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PartTracking." : string.Empty);
        }
    }
}
