/*
 * Supplies the user name and language length limits and a default sort clause, by UserName, for
 * UserLanguage data.
 */
namespace Fentavan.StandardOrder.UserLanguages
{
    public static class UserLanguageConsts
    {
        private const string DefaultSorting = "{0}UserName asc";
    
        public const int UserNameMaxLength = 256;
        public const int LanguageMaxLength = 100;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "UserLanguage." : string.Empty);
        }
    }
}
