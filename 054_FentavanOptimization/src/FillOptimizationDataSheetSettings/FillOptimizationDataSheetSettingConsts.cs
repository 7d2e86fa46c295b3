/*
 * Holds length limits for the fill optimisation data sheet settings, where each setting names a
 * data table and up to fifty Info field entries, and sorts by DataTableName ascending. Every limit
 * in this class is 100 characters. The constants are public const fields, so their values are
 * copied into calling code when it is compiled, and changing one takes effect elsewhere only once
 * that code is rebuilt.
 */
namespace Fentavan.Optimization.FillOptimizationDataSheetSettings
{
    public static class FillOptimizationDataSheetSettingConsts
    {
        private const string DefaultSorting = "{0}DataTableName asc";

        /// <summary>
        /// The table name limit equals the limit of each Info field.
        /// </summary>
        public const int DataTableNameMaxLength = 100;

        /// <summary>
        /// Info01 through Info50 are numbered with two digits, so they sort in the same order as
        /// their numbers.
        /// </summary>
        public const int Info01FieldMaxLength = 100;
        public const int Info02FieldMaxLength = 100;
        public const int Info03FieldMaxLength = 100;
        public const int Info04FieldMaxLength = 100;
        public const int Info05FieldMaxLength = 100;
        public const int Info06FieldMaxLength = 100;
        public const int Info07FieldMaxLength = 100;
        public const int Info08FieldMaxLength = 100;
        public const int Info09FieldMaxLength = 100;
        public const int Info10FieldMaxLength = 100;
        public const int Info11FieldMaxLength = 100;
        public const int Info12FieldMaxLength = 100;
        public const int Info13FieldMaxLength = 100;
        public const int Info14FieldMaxLength = 100;
        public const int Info15FieldMaxLength = 100;
        public const int Info16FieldMaxLength = 100;
        public const int Info17FieldMaxLength = 100;
        public const int Info18FieldMaxLength = 100;
        public const int Info19FieldMaxLength = 100;
        public const int Info20FieldMaxLength = 100;
        public const int Info21FieldMaxLength = 100;
        public const int Info22FieldMaxLength = 100;
        public const int Info23FieldMaxLength = 100;
        public const int Info24FieldMaxLength = 100;
        public const int Info25FieldMaxLength = 100;
        public const int Info26FieldMaxLength = 100;
        public const int Info27FieldMaxLength = 100;
        public const int Info28FieldMaxLength = 100;
        public const int Info29FieldMaxLength = 100;
        public const int Info30FieldMaxLength = 100;
        public const int Info31FieldMaxLength = 100;
        public const int Info32FieldMaxLength = 100;
        public const int Info33FieldMaxLength = 100;
        public const int Info34FieldMaxLength = 100;
        public const int Info35FieldMaxLength = 100;
        public const int Info36FieldMaxLength = 100;
        public const int Info37FieldMaxLength = 100;
        public const int Info38FieldMaxLength = 100;
        public const int Info39FieldMaxLength = 100;
        public const int Info40FieldMaxLength = 100;
        public const int Info41FieldMaxLength = 100;
        public const int Info42FieldMaxLength = 100;
        public const int Info43FieldMaxLength = 100;
        public const int Info44FieldMaxLength = 100;
        public const int Info45FieldMaxLength = 100;
        public const int Info46FieldMaxLength = 100;
        public const int Info47FieldMaxLength = 100;
        public const int Info48FieldMaxLength = 100;
        public const int Info49FieldMaxLength = 100;
        /// <summary>
        /// Info50 is the last declared limit; no constant exists for a fifty-first field.
        /// </summary>
        public const int Info50FieldMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With true, the result is "FillOptimizationDataSheetSetting.DataTableName asc"; with
            // false, it is "DataTableName asc", with no leading dot.
            return string.Format(DefaultSorting, withEntityName ? "FillOptimizationDataSheetSetting." : string.Empty);
        }
    }
}
