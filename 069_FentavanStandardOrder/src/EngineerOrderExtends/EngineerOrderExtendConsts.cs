/*
 * Holds length limits for the engineer order extension fields: two edge colours and five material
 * colours at 80 characters each, plus OrderId at 30. Also holds a default sort by EdgeColour1
 * ascending.
 */
namespace Fentavan.StandardOrder.EngineerOrderExtends
{
    public static class EngineerOrderExtendConsts
    {
        private const string DefaultSorting = "{0}EdgeColour1 asc";

        public const int EdgeColour1MaxLength = 80;
        public const int EdgeColour2MaxLength = 80;
        public const int MatColour1MaxLength = 80;
        public const int MatColour2MaxLength = 80;
        public const int MatColour3MaxLength = 80;
        public const int MatColour4MaxLength = 80;
        public const int MatColour5MaxLength = 80;
        public const int OrderIdMaxLength = 30;


        /// <summary>
        /// True gives "EngineerOrderExtend.EdgeColour1 asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderExtend." : string.Empty);
        }

    }
}
