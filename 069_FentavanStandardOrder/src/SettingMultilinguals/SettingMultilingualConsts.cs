/*
 * Supplies multilingual settings with a default ordering by Name and the bounds on their text
 * fields.
 */
namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public static class SettingMultilingualConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SettingMultilingual." : string.Empty);
        }
		 /// <summary>
		 /// Name is the only field here with a lower bound as well as an upper one, so it spans 1
		 /// to 255.
		 /// </summary>
		 public const int NameMinLength = 1;

  		 public const int NameMaxLength = 255;

		
        public const int LanguageCodeMaxLength = 100;
        public const int TableNameMaxLength = 255;
        public const int Name2MaxLength = 255;
    }
}
