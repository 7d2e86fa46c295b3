/*
 * Caps Name at 250 characters and sorts ascending on Name, giving "GlobalSetting.Name asc" when
 * withEntityName is true.
 */
using System;

namespace Fentavan.SplitOrder.GlobalSettings
{
    public static class GlobalSettingConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public const Int32 NameMaxLength = 250;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "GlobalSetting." : string.Empty);
        }
    }
}
