/*
 * Defines the length caps for EngineerOrderAbnormalPart string fields and a default sort by
 * EAbnormalPartStatus ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalParts
{
    public static class EngineerOrderAbnormalPartConsts
    {
        private const string DefaultSorting = "{0}EAbnormalPartStatus asc";
        public const int DescriptionMaxLength = 500;
        public const int FCodeMaxLength = 20;
        /// <summary>
        /// Handler and OperatePeople both allow 256 characters, matching Handler in
        /// EngineerMoveStorageLocationLogConsts.
        /// </summary>
        public const int HandlerMaxLength = 256;
        public const int OperatePeopleMaxLength = 256;
        public const int SupplementNoMaxLength = 50;
        /// <summary>
        /// Returns "EngineerOrderAbnormalPart.EAbnormalPartStatus asc" or "EAbnormalPartStatus
        /// asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderAbnormalPart." : string.Empty);
        }
    }
}
